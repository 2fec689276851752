/*
 * Writes primitive values and Latin-1 strings into a caller-owned byte buffer at a given offset,
 * and reads fixed-width strings back. Numbers go through BitConverter in the machine's byte order:
 * 4 bytes for float, int and UInt32, 8 for double, 2 for short and 1 for bool. Buffer.BlockCopy
 * throws when the bytes do not fit at aStartIndex.
 */
using System;
using System.Text;


namespace RaldaVia.Utility.Formulary
{
    public class ByteArray
    {
        public ByteArray()
        {
        }

        public static void Set(int aStartIndex, float aValue, byte[] aBytes)
        {
           Byte[] LByteArray = BitConverter.GetBytes(aValue);
           System.Buffer.BlockCopy(LByteArray, 0, aBytes, aStartIndex, LByteArray.Length);
        }

        public static void Set(int aStartIndex, double aValue, byte[] aBytes)
        {
            Byte[] LByteArray = BitConverter.GetBytes(aValue);
            System.Buffer.BlockCopy(LByteArray, 0, aBytes, aStartIndex, LByteArray.Length);
        }

        public static void Set(int aStartIndex, int aValue, byte[] aBytes)
        {
            Byte[] LByteArray = BitConverter.GetBytes(aValue);
            System.Buffer.BlockCopy(LByteArray, 0, aBytes, aStartIndex, LByteArray.Length);
        }

        public static void Set(int aStartIndex, short aValue, byte[] aBytes)
        {
            Byte[] LByteArray = BitConverter.GetBytes(aValue);
            System.Buffer.BlockCopy(LByteArray, 0, aBytes, aStartIndex, LByteArray.Length);
        }

        public static void Set(int aStartIndex, UInt32 aValue, byte[] aBytes)
        {
            Byte[] LByteArray = BitConverter.GetBytes(aValue);
            System.Buffer.BlockCopy(LByteArray, 0, aBytes, aStartIndex, LByteArray.Length);
        }
        public static void Set(int aStartIndex, bool aValue, byte[] aBytes)
        {
            Byte[] LByteArray = BitConverter.GetBytes(aValue);
            System.Buffer.BlockCopy(LByteArray, 0, aBytes, aStartIndex, LByteArray.Length);
        }

        /// <summary>
        /// Writes one byte per character; exceptions from encoding or copying are thrown on to the
        /// caller.
        /// </summary>
        public static void Set(int aStartIndex, string aValue, byte[] aBytes)
        {
            try
            {
                Byte[] LByteArray =  StringToByteArray(aValue);
                System.Buffer.BlockCopy(LByteArray, 0, aBytes, aStartIndex, LByteArray.Length);

            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// Copies exactly aLength bytes: a longer string is cut, and a shorter one makes BlockCopy
        /// throw because the source has fewer bytes than requested.
        /// </summary>
        public static void Set(int aStartIndex, string aValue, byte[] aBytes,int aLength)
        {
            try
            {
                System.Buffer.BlockCopy(StringToByteArray(aValue), 0, aBytes, aStartIndex, aLength);
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// ISO-8859-1 maps each character to one byte; characters outside that set do not survive a
        /// round trip through ByteArrayToString.
        /// </summary>
        public static byte[] StringToByteArray(string aStr)
        {
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(aStr);
        }
        public static string ByteArrayToString(byte[] aArray)
        {
            return Encoding.GetEncoding("ISO-8859-1").GetString(aArray);
        }

        /// <summary>
        /// Copies all of aOutBytes into aInBytes starting at aStartIndex.
        /// </summary>
        public static void Set(int aStartIndex, byte[] aOutBytes,byte[] aInBytes)
        {
            try
            {
                System.Buffer.BlockCopy(aOutBytes, 0, aInBytes, aStartIndex, aOutBytes.Length);

            }
            catch (Exception E)
            {
                throw E;
            }
        }

       /// <summary>
       /// Reads a fixed-width field and drops trailing NUL padding, so the bytes 'A', 'B', 0, 0
       /// give "AB".
       /// </summary>
       public static string GetString(byte[] aBytes, int aStartIndex, int aLength)
        {
           byte[] LData = new byte[aLength];
            System.Buffer.BlockCopy(aBytes, aStartIndex, LData, 0, LData.Length);
            return ByteArrayToString(LData).TrimEnd('\0');
        }
    }
}
