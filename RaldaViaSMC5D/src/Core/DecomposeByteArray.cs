/*
 * Splits a byte array into consecutive chunks. SetStart supplies the array and chunk size and
 * rewinds, GetNext copies out the next chunk and advances, and IsNextArrayContain tells whether
 * bytes remain.
 */
using System;

namespace RaldaVia.SMC5D.Core
{
	internal class DecomposeByteArray
	{
		private int myMaxByteArrayLength;
		private byte[] myByteArray;
		private int myIndex;

		public DecomposeByteArray()
		{}
		
		public void SetStart(byte[] aArray, int aMaxByteArrayLength)
		{
			myMaxByteArrayLength = aMaxByteArrayLength;
			SetStart(aArray);
		}
		
		private void SetStart(byte[] aArray)
		{
			myByteArray = aArray;
			myIndex = 0;	
		}

		/// <summary>
		/// Rewinds to the start of the current array so it can be split again with the same chunk
		/// size.
		/// </summary>
		public void SetStart()
		{
			myIndex = 0;	
		}
		
		public byte[] GetNext()
		{
			byte[] myRetVal = null;
			
			// A full-size chunk is taken only while more than one chunk's worth remains; otherwise
			// the rest is returned. So 10 bytes with size 4 give 4, 4 and 2, then null once
			// everything is read.
			if (myByteArray != null && (myIndex + myMaxByteArrayLength) < myByteArray.Length)
			{
				myRetVal = new byte[myMaxByteArrayLength];
				Buffer.BlockCopy(myByteArray, myIndex, myRetVal, 0, myMaxByteArrayLength);
				myIndex = myIndex + myMaxByteArrayLength;
				return myRetVal;
			}

			if (myByteArray != null && (myByteArray.Length - myIndex) > 0)
			{
				myRetVal = new byte[myByteArray.Length - myIndex];
				Buffer.BlockCopy(myByteArray, myIndex, myRetVal, 0, myRetVal.Length);
				myIndex = myIndex + myRetVal.Length;
			}
			
			return myRetVal;
		}
		
		public bool IsNextArrayContain()
		{
			if (myByteArray != null && (myByteArray.Length - myIndex) <= 0)
			{
				return false;
			}
			return true;
		}
	}
}
