/*
 * Reads Step records from a binary file in the 80-byte layout. Read, Read(n) and ReadToEnd read
 * sequentially from the current stream position, while ReadStep and ReadLast seek to a record,
 * read it and then restore the position. Each read method opens the file on first use. Close drops
 * the reader, so the next read reopens the file and starts again at the beginning. The file size
 * comes from a FileInfo made in the constructor.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace RaldaVia.SMC5D.Move{
    public class StepReader{
        #region Konstruktor
        public StepReader(string aFile){
            myFile = aFile;
            // FileInfo caches the file's attributes when first queried, so Info.Length and Count
            // do not follow later growth of the file unless it is refreshed.
            myInfo = new FileInfo(myFile);
        }
        #endregion Konstruktor
        #region Funktion

        /// <summary>
        /// Datei-Stream wird geöffnet.
        /// </summary>
        public void Open(){
            // Read-only access with FileShare.Read lets other readers open the file at the same
            // time, and a 32000-byte buffer batches the small reads.
            FileStream myFileStream = new FileStream(myFile, 
                                                      FileMode.Open, 
                                                      FileAccess.Read, 
                                                      FileShare.Read, 
                                                      C_Buffer);
            myBinaryReader = new BinaryReader(myFileStream);
        }
        /// <summary>
        /// Einen Step ab der Position die vom Datei-Stream vorgegeben wird aus der Datei herauslesen.
        /// </summary>
        /// <returns>Step</returns>
        public Step Read(){
            if(myBinaryReader == null){
                Open();
            }
            if(myBinaryReader != null){
                // Reads at the current position and advances by one record; a short read means end
                // of file, e.g. with 50 bytes left it returns null and leaves the position at the
                // end.
                byte[] myBytes = myBinaryReader.ReadBytes(myStepLenght);
                if(myBytes.Length == myStepLenght){
                    return(CreateStep(myBytes, 0));
                }else{
                    return(null);
                }
            }
            return(null);
        }
        /// <summary>
        /// Wird ein Step benötigt der am Ende der Datei liegt wird diese verwendet.
        /// </summary>
        public Step ReadLast() {
            if (myBinaryReader == null) {
                Open();
            }
            byte[] myBytes = new byte[myStepLenght];
            if (myBinaryReader != null) {
                //Aktuelle Position merken
                long myLastPosition = myBinaryReader.BaseStream.Position;
                // Seeks to the last 80 bytes by file length, e.g. an 800-byte file gives offset
                // 720. The position is then put back so sequential reading continues where it was.
                myBinaryReader.BaseStream.Position = Info.Length - myStepLenght;
                myBytes = myBinaryReader.ReadBytes(myStepLenght);
                myBinaryReader.BaseStream.Position = myLastPosition;
            }
            if (myBytes.Length == myStepLenght) {
                return (CreateStep(myBytes, 0));
            }
            return (null);
        }
        /// <summary>
        /// Ein bestimmter Step wird aus der Datei gelesen.
        /// </summary>
        public Step ReadStep(int aIndex) {
            if (myBinaryReader == null) {
                Open();
            }
            // Record aIndex starts at 80 × aIndex and must begin inside the file, e.g. index 3
            // needs a length over 240. The check that the product is not negative rejects negative
            // indexes.
            if (Info.Length > myStepLenght * aIndex && myStepLenght * aIndex >= 0) {
                byte[] myBytes = new byte[myStepLenght];
                if (myBinaryReader != null) {
                    //Aktuelle Position merken
                    long myLastPosition = myBinaryReader.BaseStream.Position;
                    // The position is restored after the read so ReadStep can be mixed with
                    // sequential Read calls.
                    myBinaryReader.BaseStream.Position = myStepLenght * aIndex;
                    myBytes = myBinaryReader.ReadBytes(myStepLenght);
                    myBinaryReader.BaseStream.Position = myLastPosition;
                }
                if (myBytes.Length == myStepLenght) {
                    return (CreateStep(myBytes, 0));
                }
            }
            return (null);
        }
        /// <summary>
        /// Ein oder mehrere Steps werden aus der Datei herausgelesen.
        /// </summary>
        public List<Step> Read(int aSteps){
            if(myBinaryReader == null){
                Open();
            }
            if(myBinaryReader != null){
                // Reads up to aSteps records at once; if less remains, fewer bytes come back, and
                // less than one full record yields an empty list.
                byte[] myBytes = myBinaryReader.ReadBytes(myStepLenght * aSteps);
                if(myBytes.Length >= myStepLenght){
                    return(CreateSteps(myBytes));
                }
            }
            return(new List<Step>());
        }
        /// <summary>
        /// Alle Steps aufzunehmen bis zum Dateiende.
        /// </summary>
        public List<Step> ReadToEnd(){
            if(myBinaryReader == null){
                Open();
            }
            if(myBinaryReader != null){
                // Reads everything from the current position to the cached file length, so after
                // ReadStep or ReadLast it still continues from the sequential position.
                byte[] myBytes = myBinaryReader.ReadBytes((int)(Info.Length - myBinaryReader.BaseStream.Position));
                if(myBytes.Length >= myStepLenght){
                    return(CreateSteps(myBytes));
                }
            }
            return(new List<Step>());
        }
        /// <summary>
        /// Schließt den Datei-Stream.
        /// </summary>
        public void Close(){
            if(myBinaryReader != null){
                myBinaryReader.Close();
                // Setting the reader to null makes IsOpened false and lets the next read reopen
                // the file from offset 0.
                myBinaryReader = null;
            }
        }
        #endregion Funktion
        #region Parameter
        public bool IsOpened{
            get{
                if(myBinaryReader != null){
                    return(true);
                }else{
                    return(false);
                }
            }
        }
        public FileInfo Info{
            get{return(myInfo);}
        }
        /// <summary>
        /// Gesamtanzahl der Steps in der Datei.
        /// </summary>
        public long Count{
            // Integer division ignores a trailing partial record, e.g. 250 bytes count as 3 steps.
            get{return(myInfo.Length / Step.Length);}
        }
        #endregion Parameter

        #region private
        #region Funktion
        /// <summary>
        /// Decodes one record starting at aStartIndex. BitConverter uses the machine's byte order
        /// while BinaryWriter always writes little-endian, so the two agree on little-endian
        /// machines.
        /// </summary>
        private Step CreateStep(byte[] aBytes, int aStartIndex){
            Step myStep = new Step();
            myStep.Down        = BitConverter.ToBoolean(aBytes, aStartIndex);      // Pos.: 0; 1 Byte groß
            myStep.X           = BitConverter.ToDouble (aBytes, aStartIndex +  1); // Pos.: 1; 8 Bytes groß
            myStep.Y           = BitConverter.ToDouble (aBytes, aStartIndex +  9); // Pos.: 9; 8 Bytes groß
            myStep.Z           = BitConverter.ToDouble (aBytes, aStartIndex + 17); // Pos.: 17; 8 Bytes groß
            myStep.A           = BitConverter.ToDouble (aBytes, aStartIndex + 25); // Pos.: 25; 8 Bytes groß
            myStep.B           = BitConverter.ToDouble (aBytes, aStartIndex + 33); // Pos.: 33; 8 Bytes groß
            myStep.Speed       = BitConverter.ToDouble (aBytes, aStartIndex + 41); // Pos.: 41; 8 Bytes groß
            myStep.SpindleSpeed	= BitConverter.ToDouble( aBytes, aStartIndex + 49);	// Pos.: 49; 8 Bytes groß
            myStep.Wait        = BitConverter.ToInt16  (aBytes, aStartIndex + 57); // Pos.: 57; 2 Bytes groß
			myStep.Out         = (Basics.Output)BitConverter.ToUInt32 (aBytes, aStartIndex + 59); // Pos.: 59; 4 Bytes groß
            myStep.Repeat      = BitConverter.ToInt32  (aBytes, aStartIndex + 63); // Pos.: 63; 4 Bytes groß
            myStep.Index       = BitConverter.ToInt32  (aBytes, aStartIndex + 67); // Pos.: 67; 4 Bytes groß
            myStep.LineIndex   = BitConverter.ToInt32  (aBytes, aStartIndex + 71); // Pos.: 71; 4 Bytes groß
            myStep.ID          = BitConverter.ToInt32  (aBytes, aStartIndex + 75); // Pos.: 75; 4 Bytes groß
            myStep.Commands    = aBytes[aStartIndex + 79];                         // Pos.: 79; 1 Bytes groß
            return(myStep);
        }
        private List<Step> CreateSteps(byte[] aBytes){
            List<Step> myStepList = new List<Step>(aBytes.Length / myStepLenght);
            // Walks the buffer in 80-byte strides, one Step per record; the buffer is expected to
            // hold only whole records.
            for(int i = 0; i < aBytes.Length; i += myStepLenght){
                myStepList.Add(CreateStep(aBytes, i));
            }
            return(myStepList);
        }
        #endregion Funktion
        #region Variable
        private BinaryReader myBinaryReader;
        private const int C_Buffer = 32000;
        private FileInfo myInfo;
        private string myFile = "";
        private int myStepLenght = Step.Length;
        #endregion Variable
        #endregion private
    }
}
