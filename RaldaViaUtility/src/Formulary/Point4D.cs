/*
 * Mutable integer point with three coordinates and a fourth value A, stored in int fields behind
 * plain properties. The parameterless constructor leaves all four at 0.
 */
namespace RaldaVia.Utility.Formulary
{
    using System;

    [Serializable]
    public class Point4D : ICloneable
    {
        private int myX;
        private int myY;
        private int myZ;
        private int myA;

        public Point4D()
        {
        }

        /// <summary>
        /// Stores the four values as given, without any range check.
        /// </summary>
        public Point4D(int aX, int aY, int aZ, int aA)
        {
            this.myX = aX;
            this.myY = aY;
            this.myZ = aZ;
            this.myA = aA;
        }

        /// <summary>
        /// A memberwise copy is fully independent here because every field is an int.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }

        public int X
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

        public int Y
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

        public int Z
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

        public int A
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
