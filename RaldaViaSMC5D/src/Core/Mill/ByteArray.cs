/*
 * Static helpers that write numbers, booleans, strings and raw bytes into a byte buffer at a given
 * offset, and read fixed-length strings back out. Numbers go through BitConverter, so they use the
 * machine's byte order and take 4 bytes (float, int, uint), 8 (double) or 1 (bool). Strings use
 * ISO-8859-1, one byte per character, so byte offsets equal character counts.
 */
using System;
using System.Text;

namespace RaldaVia.SMC5D.Core.Mill
{
  internal class ByteArray
  {
    public ByteArray() { }

    /// <summary>
    /// Each numeric and bool overload overwrites aBytes from aStartIndex with the value's bytes;
    /// Buffer.BlockCopy throws when they would run past the end of aBytes.
    /// </summary>
    public static void Set(int aStartIndex, float aValue, Byte[] aBytes)
    {
      Byte[] aRetByteArray = BitConverter.GetBytes(aValue);
      Buffer.BlockCopy(aRetByteArray, 0, aBytes, aStartIndex, aRetByteArray.Length);
    }

    public static void Set(int aStartIndex, double aValue, Byte[] aBytes)
    {
      Byte[] aRetByteArray = BitConverter.GetBytes(aValue);
      Buffer.BlockCopy(aRetByteArray, 0, aBytes, aStartIndex, aRetByteArray.Length);
    }

    public static void Set(int aStartIndex, int aValue, Byte[] aBytes)
    {
      Byte[] aRetByteArray = BitConverter.GetBytes(aValue);
      Buffer.BlockCopy(aRetByteArray, 0, aBytes, aStartIndex, aRetByteArray.Length);
    }

    public static void Set(int aStartIndex, uint aValue, Byte[] aBytes)
    {
      Byte[] aRetByteArray = BitConverter.GetBytes(aValue);
      Buffer.BlockCopy(aRetByteArray, 0, aBytes, aStartIndex, aRetByteArray.Length);
    }

    public static void Set(int aStartIndex, bool aValue, Byte[] aBytes)
    {
      Byte[] aRetByteArray = BitConverter.GetBytes(aValue);
      Buffer.BlockCopy(aRetByteArray, 0, aBytes, aStartIndex, aRetByteArray.Length);
    }

    public static void Set(int aStartIndex, String aValue, Byte[] aBytes)
    {
      try
      {
        Byte[] aTmpArray = StringToByteArray(aValue);
        Buffer.BlockCopy(aTmpArray, 0, aBytes, aStartIndex, aTmpArray.Length);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Copies exactly aLength bytes, so a longer string is cut off and a string shorter than
    /// aLength makes BlockCopy throw.
    /// </summary>
    public static void Set(int aStartIndex, String aValue, Byte[] aBytes, int aLength)
    {
      try
      {
        Buffer.BlockCopy(StringToByteArray(aValue), 0, aBytes, aStartIndex, aLength);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    public static byte[] StringToByteArray(String aStr)
    {
      System.Text.Encoding aTmpEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
      return aTmpEncoding.GetBytes(aStr);
    }

    public static String ByteArrayToString(byte[] aArray)
    {
      System.Text.Encoding aTmpEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
      return aTmpEncoding.GetString(aArray);
    }

    /// <summary>
    /// aOutBytes is the source and aInBytes the destination; the whole of aOutBytes lands at
    /// aStartIndex.
    /// </summary>
    public static void Set(int aStartIndex, Byte[] aOutBytes, Byte[] aInBytes)
    {
      try
      {
        Buffer.BlockCopy(aOutBytes, 0, aInBytes, aStartIndex, aOutBytes.Length);
      }
      catch (Exception ex)
      { throw ex; }
    }

    public static string GetString(Byte[] aBytes, int aStartIndex, int aLength)
    {
      Byte[] aTmpArray = new Byte[aLength];
      Buffer.BlockCopy(aBytes, aStartIndex, aTmpArray, 0, aTmpArray.Length);
      // new char[1] holds a single '\0', so trailing zero padding is dropped: the five bytes 'A',
      // 'B', 0, 0, 0 give "AB".
      return (ByteArrayToString(aTmpArray).TrimEnd(new char[1]));
    }

  }
}
