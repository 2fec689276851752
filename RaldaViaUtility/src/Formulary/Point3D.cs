/*
 * Mutable integer point with X, Y and Z properties. The parameterless constructor leaves all three
 * at 0.
 */
namespace RaldaVia.Utility.Formulary
{
    using System;

    [Serializable]
    public class Point3D : ICloneable
    {
        private int myX;
        private int myY;
        private int myZ;

        public Point3D()
        {
        }

        public Point3D(int aX, int aY, int aZ)
        {
            this.myX = aX;
            this.myY = aY;
            this.myZ = aZ;
        }

        /// <summary>
        /// MemberwiseClone copies the three int fields, so the clone shares no state with this
        /// point and can be changed separately.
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
    }
}
