/*
 * Writes a byte array to a file and reads a whole file back as one array; Save overwrites any
 * existing file and writes the bytes raw with no length prefix, so Load on the same path returns
 * exactly the bytes Save wrote.
 */
using System.IO;
/// <summary>
/// Namespace RaldaVia.SMC5D.License
/// </summary>
namespace RaldaVia.SMC5D.License
{
    /// <summary>
    /// Funktionen zur LIzenzprüfung
    /// </summary>
    public class BinaryFile
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public BinaryFile(){}

        /// <summary>
        /// Speichern der Datei in einem binaeren Format.
        /// </summary>
        public void Save(string aFile, byte[] aBytes){
            FileStream aFileStream = new FileStream(aFile, FileMode.Create);
            BinaryWriter aBinaryWriter = null;
            try{
                aBinaryWriter = new BinaryWriter(aFileStream);
                aBinaryWriter.Write(aBytes);
            }catch(System.IO.IOException myIOException){
                throw(myIOException);
            }finally{
                // Closing the BinaryWriter also closes the FileStream it wraps.
                aBinaryWriter.Close();
	        }
        }

        /// <summary>
        /// Laden der binaeren Datei
        /// </summary>
        public byte[] Load(string aFile){
            FileStream aFileStream = new FileStream(aFile, FileMode.Open);
            BinaryReader aBinaryReader = null;
            try{
                aBinaryReader = new BinaryReader(aFileStream);
                FileInfo myFileInfo = new FileInfo(aFile);
                // The whole file is read in one call, sized from FileInfo.Length cast to int.
                return(aBinaryReader.ReadBytes((int)myFileInfo.Length));
            }catch(System.IO.IOException myIOException){
                throw(myIOException);
            }finally{
                aBinaryReader.Close();
            }
        }
    }
}
