/*
 * Point with X, Y, Z and a fourth value A, held as floats. It can be read from and written to a
 * 16-byte form made of four consecutive single-precision values at offsets 0, 4, 8 and 12.
 */
namespace RaldaVia.Utility.Formulary
{
    using System;

    [Serializable]
    public class PointF4D : ICloneable
    {
        /// <summary>
        /// Byte size of the serialized form, 0x10 = 16: four 4-byte floats.
        /// </summary>
        public const int Length = 0x10;
        private float myX;
        private float myY;
        private float myZ;
        private float myA;

        public PointF4D()
        {
        }

        public PointF4D(float aX, float aY, float aZ, float aA)
        {
            this.myX = aX;
            this.myY = aY;
            this.myZ = aZ;
            this.myA = aA;
        }

        /// <summary>
        /// Each aStartIndex += 4 moves the index before its read, so A comes from aStartIndex + 12.
        /// aBytes needs at least aStartIndex + 16 bytes or BitConverter throws, and the values
        /// follow the machine's byte order.
        /// </summary>
        public PointF4D(byte[] aBytes, int aStartIndex)
        {
            this.myX = BitConverter.ToSingle(aBytes, aStartIndex);
            this.myY = BitConverter.ToSingle(aBytes, aStartIndex += 4);
            this.myZ = BitConverter.ToSingle(aBytes, aStartIndex += 4);
            this.myA = BitConverter.ToSingle(aBytes, aStartIndex += 4);
        }

        /// <summary>
        /// Places X, Y, Z and A at offsets 0, 4, 8 and 12 of a new 16-byte buffer, the same offsets
        /// the byte constructor reads.
        /// </summary>
        public byte[] ToByteArray()
        {
            byte[] buffer = new byte[0x10];
            ByteArray.Set(0, this.myX, buffer);
            ByteArray.Set(0 + 4, this.myY, buffer);
            int index = (0 + 4) + 4;
            ByteArray.Set(index, this.myZ, buffer);
            ByteArray.Set(index + 4, this.myA, buffer);
            return buffer;
        }

        /// <summary>
        /// Memberwise copy; because every field is a float, the clone is fully independent.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }

        public float X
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

        public float Y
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

        public float Z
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

        public float A
        {
            get
            {
                return this.myA;
            }
            set
            {
                this.myA = value;
            }
        }
    }
}
