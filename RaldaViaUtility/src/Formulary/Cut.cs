/*
 * Tests two line segments for an intersection within a tolerance and keeps the point found in
 * CutPoint. Search rejects early when one segment lies wholly to one side of the other. It then
 * solves the two lines parametrically with cross products and checks that the point lies inside
 * both segments' coordinate ranges, each widened by the tolerance. Parallel segments count only
 * when they meet end to start, and FirstPointSameLastPoint reports one of the two orders.
 */
using System;
using System.Drawing;

namespace RaldaVia.Utility.Formulary
{
    public class Cut
    {
        /// <summary>
        /// The parameterless constructor leaves this at 0, which makes every range check exact.
        /// </summary>
        private float myTolerance;
        private PointF myCutPoint = new PointF(0.0f, 0.0f);
        private Boolean myFirstPointSameLastPoint;

        public Cut()
        {
        }

        public Cut(float aTolerance)
        {
            myTolerance = aTolerance;
        }

        public PointF CutPoint
        {
            get { return myCutPoint; }
        }

        public float Tolerance
        {
            get { return myTolerance; }
            set { myTolerance = value; }
        }

        // a1 + XR1 = a2 + XR2
        public bool Search(PointF aFirst1, PointF aSecond1, PointF aFirst2, PointF aSecond2)
        {
            // Reset on each call so the flag describes only the latest search.
            myFirstPointSameLastPoint = false;
            // Test ob schnittpunkt im Toleranz Rechteck liegt
            if ((aFirst1.X + myTolerance < aFirst2.X - myTolerance) && (aFirst1.X + myTolerance < aSecond2.X - myTolerance) && (aSecond1.X + myTolerance < aFirst2.X - myTolerance) && (aSecond1.X + myTolerance < aSecond2.X - myTolerance) ||
                (aFirst1.X - myTolerance > aFirst2.X + myTolerance) && (aFirst1.X - myTolerance > aSecond2.X + myTolerance) && (aSecond1.X - myTolerance > aFirst2.X + myTolerance) && (aSecond1.X - myTolerance > aSecond2.X + myTolerance) ||
                (aFirst1.Y + myTolerance < aFirst2.Y - myTolerance) && (aFirst1.Y + myTolerance < aSecond2.Y - myTolerance) && (aSecond1.Y + myTolerance < aFirst2.Y - myTolerance) && (aSecond1.Y + myTolerance < aSecond2.Y - myTolerance) ||
                (aFirst1.Y - myTolerance > aFirst2.Y + myTolerance) && (aFirst1.Y - myTolerance > aSecond2.Y + myTolerance) && (aSecond1.Y - myTolerance > aFirst2.Y + myTolerance) && (aSecond1.Y - myTolerance > aSecond2.Y + myTolerance))
            {
                // Reached when both points of the first segment lie left of, right of, above or
                // below both points of the second by more than twice the tolerance.
                return (false);
            }
            double aX;

            double aAX = aSecond1.X - aFirst1.X;
            double aCX;
            
            double aAY = aSecond1.Y - aFirst1.Y;
            double aCY;

            aCX = aSecond2.X - aFirst2.X;
            aCY = aSecond2.Y - aFirst2.Y;

            double aK = aFirst2.X - aFirst1.X;
            double aL = aFirst2.Y - aFirst1.Y;

            // A x C is zero for parallel or degenerate segments; otherwise aX = (K x C) / (A x C)
            // is the parameter along the first segment. Example: (0,0)-(10,0) against (5,-5)-(5,5)
            // gives A x C = 100, K x C = 50, aX = 0.5 and the point (5, 0).
            double aFirstValue = aAX * aCY - aAY * aCX;
            double aSecondValue = aK * aCY - aL * aCX;

            if (aFirstValue != 0)
            {
                aX = aSecondValue / aFirstValue;
            }
            else
            {
                // Exact float equality with no tolerance: the second segment must end exactly
                // where the first begins, and only this case sets the flag.
                if ((aSecond2.X == aFirst1.X) && (aSecond2.Y == aFirst1.Y))
                {
                    myCutPoint.X = aFirst1.X;
                    myCutPoint.Y = aFirst1.Y;
                    myFirstPointSameLastPoint = true;
                    return (true);
                }
                else
                {
                    // The reverse touch, where the first segment ends exactly where the second
                    // begins, returns true without setting the flag.
                    if ((aFirst2.X == aSecond1.X) && (aFirst2.Y == aSecond1.Y))
                    {
                        myCutPoint.X = aSecond1.X;
                        myCutPoint.Y = aSecond1.Y;
                        return (true);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            // CutPoint is set before the range checks, so after a false result it still holds the
            // intersection of the infinite lines.
            myCutPoint = new PointF((float)(aFirst1.X + aX * aAX), (float)(aFirst1.Y + aX * aAY));

            // Each segment's Y range, then its X range, is checked for either point order and
            // widened by the tolerance; the example point (5, 0) passes all four checks.
            if (aFirst1.Y > aSecond1.Y)
            {
                if ((aFirst1.Y < (myCutPoint.Y) - myTolerance) || (aSecond1.Y > (myCutPoint.Y) + myTolerance))
                {
                    return (false);
                }
            }
            else
            {
                if ((aFirst1.Y > (myCutPoint.Y) + myTolerance) || (aSecond1.Y < (myCutPoint.Y) - myTolerance))
                {
                    return (false);
                }
            }
            if (aFirst2.Y > aSecond2.Y)
            {
                if ((aFirst2.Y < (myCutPoint.Y) - myTolerance) || (aSecond2.Y > (myCutPoint.Y) + myTolerance))
                {
                    return (false);
                }
            }
            else
            {
                if ((aFirst2.Y > (myCutPoint.Y) + myTolerance) || (aSecond2.Y < (myCutPoint.Y) - myTolerance))
                {
                    return (false);
                }
            }

            if (aFirst1.X > aSecond1.X)
            {
                if ((aFirst1.X < (myCutPoint.X) - myTolerance) || (aSecond1.X > (myCutPoint.X) + myTolerance))
                {
                    return (false);
                }
            }
            else
            {
                if ((aFirst1.X > (myCutPoint.X) + myTolerance) || (aSecond1.X < (myCutPoint.X) - myTolerance))
                {
                    return (false);
                }
            }
            if (aFirst2.X > aSecond2.X)
            {
                if ((aFirst2.X < (myCutPoint.X) - myTolerance) || (aSecond2.X > (myCutPoint.X) + myTolerance))
                {
                    return (false);
                }
            }
            else
            {
                if ((aFirst2.X > (myCutPoint.X) + myTolerance) || (aSecond2.X < (myCutPoint.X) - myTolerance))
                {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// Reflects the latest Search call and is true only in the parallel end-to-start case.
        /// </summary>
        public Boolean FirstPointSameLastPoint
        {
            get
            {
                return (myFirstPointSameLastPoint);
            }
        }
    }
}
