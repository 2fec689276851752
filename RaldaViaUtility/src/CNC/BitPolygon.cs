/*
 * Wraps a byte array as bits so single flags in a polygon record can be read by bit index.
 */
using System.Collections;

namespace RaldaVia.Utility.CNC
{
	public class BitPolygon 
	{
		private BitArray myBitArray;
		public BitPolygon (byte[] theBytes)
		{
			myBitArray = new BitArray (theBytes);
		}
				
		public bool Get ( int aBitPolygon)
		{
			return this.myBitArray.Get(aBitPolygon);
		}

	

		/// <summary>
		/// C_DownPos is the bit right after C_SelectPos.
		/// </summary>
		public const int C_SelectPos = 110 ;
		public const int C_DownPos=C_SelectPos+1;

	}
}
