/*
 * Holds four signed factors, X1, Y1, X2 and Y2, that start at 1 and can be set freely; Reset
 * returns all four to 1.
 */
namespace RaldaVia.PolygonRoute.Correction
{
    using System;

    public class Direction
    {
        public Direction()
        {
        }
        
        /// <summary>
        /// Stored as sbyte, so each factor is limited to -128..127.
        /// </summary>
        private SByte myX1 = 1;
        private SByte myY1 = 1;
        private SByte myX2 = 1;
        private SByte myY2 = 1;

        /// <summary>
        /// Must match the field initializers so that a reset object equals a new one.
        /// </summary>
        public void Reset()
        {
            myX1 = 1;
            myY1 = 1;
            myX2 = 1;
            myY2 = 1;
        }

        public SByte X1
        {
            get
            {
                return myX1;
            }
            set
            {
                myX1 = value;
            }
        }

        public SByte Y1
        {
            get
            {
                return myY1;
            }
            set
            {
                myY1 = value;
            }
        }

        public SByte X2
        {
            get
            {
                return myX2;
            }
            set
            {
                myX2 = value;
            }
        }

        public SByte Y2
        {
            get
            {
                return myY2;
            }
            set
            {
                myY2 = value;
            }
        }


    }
}
