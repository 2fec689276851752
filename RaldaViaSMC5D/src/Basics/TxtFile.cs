/*
 * Reads an ASCII text file in two independent ways. ReadLine streams lines through a StreamReader
 * that stays open until the end of the file. ReadPLine loads the whole file into a char buffer
 * once and walks it with myPosition, skipping empty lines. Position, Counter and Length let
 * callers show progress. ReadToEnd and Read open and close the file on each call, and opening
 * resets myPosition to 0.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Basics
{
    public class TxtFile
    {
        private string myFileString;
        private string myLine;
        private FileInfo myFileInfo;
        private StreamReader myFile;
        private StringBuilder myStringBuilder = new StringBuilder();
        private char[] myBuffer;
        /// <summary>
        /// Index into myBuffer for ReadPLine. It is also the value the Position and Counter
        /// properties report.
        /// </summary>
        private long myPosition;

        public TxtFile(string aFileString)
        {
            myFileString = aFileString;
            myFileInfo = new FileInfo(myFileString);
        }

        public char[] ReadToEnd()
        {
            try
            {
                Open();
                // With ASCII, one byte is one char, so the file length in bytes sizes the buffer.
                char[] myBytes = new char[myFileInfo.Length];
                myFile.Read(myBytes, 0, (int)myFileInfo.Length);
                return myBytes;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Reads from the start of the file each time, at most aBytes characters. Position then
        /// equals the count read.
        /// </summary>
        public char[] Read(int aBytes)
        {
            try
            {
                Open();
                char[] myBytes;
                if (myFileInfo.Length < aBytes)
                {
                    myBytes = new char[myFileInfo.Length];
                    myFile.Read(myBytes, 0, (int)myFileInfo.Length);
                }
                else
                {
                    myBytes = new char[aBytes];
                    myFile.Read(myBytes, 0, aBytes);
                }
                myPosition += myBytes.Length;
                return myBytes;
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Returns the next non-empty line in Current. CR and LF both end a line, and runs of them
        /// are skipped.
        /// </summary>
        public bool ReadPLine()
        {
            if (myBuffer == null)
            {
                myBuffer = this.ReadToEnd();
                myPosition = 0;
            }
            myStringBuilder.Remove(0, myStringBuilder.Length);
            // Example "G0\r\nG1": the first call stops after the CR with "G0". The second skips
            // the LF and collects "G1" up to the end. The third finds nothing and returns false.
            while (myPosition < myBuffer.Length)
            {
                if (myBuffer[myPosition] == '\r' || myBuffer[myPosition] == '\n')
                {
                    if (myStringBuilder.Length > 0)
                    {
                        myPosition++;
                        break;
                    }
                }
                else
                {
                    myStringBuilder.Append(myBuffer[myPosition]);
                }
                myPosition++;
            }
            myLine = myStringBuilder.ToString();
            if (myPosition + 1 >= myBuffer.Length && myStringBuilder.Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the file on first use. At the end it closes the file and sets Position to the file
        /// length, so Counter reports completion.
        /// </summary>
        public bool ReadLine()
        {
            if (myFile == null)
            {
                this.Open();
            }
            myLine = myFile.ReadLine();
            if (myLine == null)
            {
                Close();
                myPosition = myFileInfo.Length;
                return false;
            }
            else
            {
                myPosition += myFile.BaseStream.Position + 2;
                return true;
            }
        }

        public long Position
        {
            get
            {
                return myPosition;
            }
            // Setting it moves where the next ReadPLine continues in the buffer.
            set
            {
                myPosition = value;
            }
        }

        /// <summary>
        /// Buffer length once ReadPLine has loaded the file, otherwise the file size on disk.
        /// </summary>
        public long Length
        {
            get
            {
                if (myBuffer != null)
                {
                    return myBuffer.Length;
                }
                return myFileInfo.Length;
            }
        }

        public string Current
        {
            get
            {
                return myLine;
            }
        }

        /// <summary>
        /// Position capped at the file length.
        /// </summary>
        public long Counter
        {
            get
            {
                if (myPosition >= myFileInfo.Length)
                {
                    return myFileInfo.Length;
                }
                return myPosition;
            }
        }

        private void Open()
        {
            myFile = new System.IO.StreamReader(myFileString, System.Text.Encoding.ASCII);
            myPosition = 0;
        }

        public void Close()
        {
            if (myFile != null)
            {
                myFile.Close();
                myFile = null;
            }
        }

        /// <summary>
        /// The next ReadPLine reloads the file and starts again at position 0.
        /// </summary>
        public void ClearPLineBuffer()
        {
            myBuffer = null;
            myStringBuilder.Remove(0, myStringBuilder.Length);
        }
    }
}
