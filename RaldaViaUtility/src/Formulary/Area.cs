/*
 * Tests line segments against a rectangle with corners (X, Y) and (X + Width, Y + Height).
 * IsInArea accepts a segment when either end lies inside, or when Cut.Search, run with the shared
 * Tolerance, reports a hit against one of the rectangle's lines. IsInAreaSimple needs both ends
 * inside.
 */
using System.Drawing;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Utility.Formulary
{
    public class Area
    {
        private Cut myCut = new Cut();
        private RectangleF myRectangleF = new RectangleF(0, 0, 0, 0);

        public Area()
        {
        }

        public Area(RectangleF aRectangleF)
        {
            myRectangleF = aRectangleF;
        }

        /// <summary>
        /// Forwards to the Cut instance, so every Search call uses this value.
        /// </summary>
        public float Tolerance
        {
            get { return myCut.Tolerance; }
            set { myCut.Tolerance = value; }
        }

        public RectangleF AreaRectangle
        {
            get { return myRectangleF; }
            set { myRectangleF = value; }
        }

        /// <summary>
        /// The endpoint checks run first and skip the Cut.Search calls whenever either end is
        /// inside.
        /// </summary>
        public bool IsInArea(PointF aFirst, PointF aSecond)
        {
            if (SearchPoint(aFirst) || SearchPoint(aSecond))
            {
                return true;
            }

            if (SearchCut(aFirst, aSecond))
            {
                return true;
            }
            return false;
        }

        public bool IsInAreaSimple(PointF aFirst, PointF aSecond)
        {
            if (SearchPoint(aFirst) && SearchPoint(aSecond))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Tries the line from top-left to bottom-right, then the bottom, right and top sides, and
        /// stops at the first hit.
        /// </summary>
        private bool SearchCut(PointF aFirst, PointF aSecond)
        {
            PointF TopLeft = new PointF(myRectangleF.X, myRectangleF.Y);
            PointF RightBottom = new PointF(myRectangleF.X + myRectangleF.Width, myRectangleF.Y + myRectangleF.Height);
            bool RetValue = myCut.Search(aFirst, aSecond, TopLeft, RightBottom);
            if (RetValue == false)
            {
                RetValue = myCut.Search(aFirst, aSecond, new PointF(TopLeft.X, RightBottom.Y),
                       new PointF(RightBottom.X, RightBottom.Y));
            }

            if (RetValue == false)
            {
                RetValue = myCut.Search(aFirst, aSecond, new PointF(RightBottom.X, TopLeft.Y),
                                        new PointF(RightBottom.X, RightBottom.Y));
            }
            if (RetValue == false)
            {
                RetValue = myCut.Search(aFirst, aSecond, new PointF(TopLeft.X, TopLeft.Y),
                                        new PointF(RightBottom.X, TopLeft.Y));
            }
            return RetValue;
        }

        /// <summary>
        /// Bounds are inclusive: for rectangle (0, 0, 10, 5) the point (10, 5) is inside and (10.1,
        /// 5) is not; a negative Width or Height leaves no point inside.
        /// </summary>
        private bool SearchPoint(PointF aPointF)
        {
            PointF TopLeft = new PointF(myRectangleF.X, myRectangleF.Y);
            PointF RightBottom = new PointF(myRectangleF.X + myRectangleF.Width, myRectangleF.Y + myRectangleF.Height);
            if ((aPointF.X >= TopLeft.X) && (aPointF.X <= RightBottom.X) && (aPointF.Y >= TopLeft.Y) && (aPointF.Y <= RightBottom.Y))
            {
                return true;
            }
            return false;
        }
    }
}
