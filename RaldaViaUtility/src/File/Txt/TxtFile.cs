/*
 * Reads a text file as ASCII in one of four ways: all at once, as a leading chunk, line by line
 * through a StreamReader, or line by line from an in-memory buffer through ReadPLine. Every mode
 * shares myPosition. Open resets it to 0, ReadLine advances it per line, ReadPLine uses it as its
 * buffer index, and Counter clamps it to the file length.
 */
using System;
using System.Text;
using System.IO;

namespace RaldaVia.Utility.File.Txt
{
	public class TxtFile
	{
		string		myFileString;
		string		myLine;
		FileInfo	myFileInfo;
		StreamReader	myFile;
		char[]		myBuffer;
		int			myReadPLines;
		long		myPosition;
		StringBuilder	myStringBuilder = new StringBuilder();
		
		public TxtFile(string aFileString)
		{
			this.myFileString = aFileString;
		    myFileInfo = new FileInfo(aFileString);
		}

		/// <summary>
		/// Alles auslesen
		/// </summary>
		/// <returns>char[]</returns>
		public char[] ReadToEnd()
		{
			try
			{
			    this.Open();
			    // The array is sized by the file's byte length; with ASCII decoding each byte
			    // gives one char.
			    char[]	c = new char[myFileInfo.Length];
			    this.myFile.Read(c, 0, (int)myFileInfo.Length);
			    
			    return c;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			    this.Close();
			}
		}

		/// <summary>
		/// Nur wenige Bytes lesen
		/// </summary>
		/// <param name="aBytes"></param>
		public char[] Read(int aBytes)
		{
			try
		    {
			    this.Open();
				char[] c = null;
			
				if(myFileInfo.Length < aBytes)
				{
			        c = new char[myFileInfo.Length];
				    this.myFile.Read(c, 0, (int)myFileInfo.Length);
				}
				else
				{
					c = new char[aBytes];
					this.myFile.Read(c, 0, aBytes);
			    }
				// Open has just reset the position to 0, so this leaves Position equal to the
				// chunk length.
				myPosition += c.Length;
			    return c;
			
			}
			catch(IOException ex)
			{
				throw ex;
			}
			finally
			{
			    this.Close();
			}
		}
		
		public bool ReadPLine()
		{
			myReadPLines = 0;
			if(myBuffer == null)
			{
				try
				{
					this.myBuffer = this.ReadToEnd();
					myPosition = 0;
				}
				catch(Exception ex)
				{
					throw ex;
				}
			}
			
			myStringBuilder.Remove(0, myStringBuilder.Length);
			// Carriage returns and line feeds are skipped while nothing has been collected, so
			// blank lines are passed over, and the first break after text ends the line. For
			// example, on "A\r\n\r\nB" the first call gives "A", the second gives "B" with
			// ReadPLines 2, and the third returns false.
			while(myPosition < myBuffer.Length)
			{
				if(myBuffer[myPosition] == '\n')
				{
					// Counts the line feeds crossed, and counts each one twice before myLine has
					// first been set.
					myReadPLines++;
					if(myLine == null)
					{
						myReadPLines++;
					}
				}
				
				if(myBuffer[myPosition] != '\r' && myBuffer[myPosition] != '\n')
				{
					myStringBuilder.Append(myBuffer[myPosition]);
				}
				else
				{
					if(myStringBuilder.Length>0)
					{
						myPosition++;
						break;
					}
				}
				myPosition++;
			}
			myLine = myStringBuilder.ToString();
			
			if((myPosition+1) >= myBuffer.Length && myStringBuilder.Length==0)
			{
				return false;
			}
			
			return true;
		}

		public int ReadPLines
		{
			get { return myReadPLines; }
		}

		/// <summary>
		/// Einzelne Zeilen auslesen
		/// </summary>
		public bool ReadLine()
		{
			try
			{
				if(this.myFile == null)
				{
					this.Open();
				}
				this.myLine = this.myFile.ReadLine();
			
			    if(this.myLine == null)
			    {
			        this.Close();
					this.myPosition = this.myFileInfo.Length;
				    return false;
			    }
				else
				{
					// Adds two for the line break, so Position tracks bytes only when lines end in
					// CRLF.
					this.myPosition = this.myPosition + this.myLine.Length + 2;
					return true;
				}
			}
			catch(IOException ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Read Position in Bytes
		/// </summary>
		public long Position
		{
			get { return myPosition; }
			set { myPosition = value; }
		}

		public long Length
		{
			get 
			{ 
				if(myBuffer != null)
				{
					return myBuffer.Length; 
				}
				else
				{
					return this.myFileInfo.Length;
				}
			}
		}
		/// <summary>
		/// Aktuelle Zeile
		/// </summary>
		public string Current
		{
			get { return myLine; }
		}
		
		public long Counter
		{
			get 
			{
				if(myPosition >= myFileInfo.Length)
				{
					return myFileInfo.Length;
				}
				else
				{
					return myPosition;
				}
			}
		}

		/// <summary>
		/// Datei für Lesevorgang öffnen
		/// </summary>
		private void Open()
		{
		    myFile = new StreamReader(this.myFileString, Encoding.ASCII);
			myPosition = 0;
		}
		
		public void Close()
		{
			if(myFile != null)
			{
				myFile.Close();
				myFile = null;
			}
		}
		
		public void ClearPLineBuffer()
		{
			// With the buffer cleared, the next ReadPLine reloads the file and starts again at
			// position 0.
			myBuffer = null;
			myStringBuilder.Remove(0, myStringBuilder.Length);
		}
	}
}
