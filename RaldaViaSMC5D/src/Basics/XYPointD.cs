/*
 * Serializable 2-D point of doubles with a fixed 16-byte form. ToByteArray writes X at offset 0
 * and Y at offset 8. The byte constructor reads the same offsets with BitConverter, starting at
 * aStartIndex.
 */
using System;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core;

namespace RaldaVia.SMC5D.Basics
{
    [Serializable()]
    public class XYPointD : ICloneable
    {
        /// <summary>
        /// Two doubles of 8 bytes each.
        /// </summary>
        public const int C_Length = 16;
        #region "Fields"

        private double myX;
        private double myY;
        #endregion

        #region "Constructors"

        public XYPointD()
        {
        }

        public XYPointD(double aX, double aY)
        {
            myX = aX;
            myY = aY;
        }

        /// <summary>
        /// Needs at least 16 bytes from aStartIndex, or BitConverter throws.
        /// </summary>
        public XYPointD(byte[] aBytes, int aStartIndex)
        {
            myX = BitConverter.ToDouble(aBytes, aStartIndex);
            myY = BitConverter.ToDouble(aBytes, aStartIndex + 8);
        }
        #endregion

        #region "Methode"

        public byte[] ToByteArray()
        {
            byte[] myBytes = new byte[C_Length];
            ByteArray.Set(0, myX, myBytes);
            ByteArray.Set(0 + 8, myY, myBytes);
            return myBytes;
        }
        #endregion

        #region "Eigenschaften"

        /// <summary>
        /// A memberwise copy is a full copy here, since the point holds only two doubles.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public double X
        {
            get { return myX; }
            set { myX = value; }
        }

        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }
        #endregion
    }
}
