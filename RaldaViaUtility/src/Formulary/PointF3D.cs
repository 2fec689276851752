/*
 * Three-coordinate point held in doubles. It can be read from a 12-byte block of three consecutive
 * 4-byte values at offsets 0, 4 and 8, and written back to one.
 */
namespace RaldaVia.Utility.Formulary
{
    using System;

    [Serializable]
    public class PointF3D : ICloneable
    {
        /// <summary>
        /// Byte size of the serialized form: three 4-byte values.
        /// </summary>
        public const int Length = 12;
        private double myX;
        private double myY;
        private double myZ;

        public PointF3D()
        {
        }

        public PointF3D(double aX, double aY, double aZ)
        {
            this.myX = aX;
            this.myY = aY;
            this.myZ = aZ;
        }

        /// <summary>
        /// Reads single-precision values at aStartIndex, +4 and +8 and widens each to double; the
        /// compound assignment inside each call advances the index. aBytes needs at least
        /// aStartIndex + 12 bytes or BitConverter throws. The bytes are read in the machine's byte
        /// order.
        /// </summary>
        public PointF3D(byte[] aBytes, int aStartIndex)
        {
            this.myX = BitConverter.ToSingle(aBytes, aStartIndex);
            this.myY = BitConverter.ToSingle(aBytes, aStartIndex += 4);
            this.myZ = BitConverter.ToSingle(aBytes, aStartIndex += 4);
        }

        public object Clone()
        {
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Writes X, Y and Z into a new Length-byte buffer at the same offsets the byte constructor
        /// reads.
        /// </summary>
        public byte[] ToByteArray()
        {
            byte[] buffer = new byte[12];
            ByteArray.Set(0, this.myX, buffer);
            ByteArray.Set(0 + 4, this.myY, buffer);
            ByteArray.Set((0 + 4) + 4, this.myZ, buffer);
            return buffer;
        }

        public double X
        {
            get
            {
                return this.myX;
            }
            set
            {
                this.myX = value;
            }
        }

        public double Y
        {
            get
            {
                return this.myY;
            }
            set
            {
                this.myY = value;
            }
        }

        public double Z
        {
            get
            {
                return this.myZ;
            }
            set
            {
                this.myZ = value;
            }
        }
    }
}
