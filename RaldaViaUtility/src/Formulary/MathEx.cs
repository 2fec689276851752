/*
 * Stateless planar geometry helpers: offsetting WPF geometries with a round pen, distances,
 * segment angles, component-wise minimum and maximum corners, centres, point-on-segment tests,
 * degree and radian conversion, and a capped percentage. Overloads that share a name differ mainly
 * in point type. The exception is the GetCentre overloads for Rectangle and Point, which halve
 * sizes with integer division.
 */
namespace RaldaVia.Utility.Formulary
{
    using RaldaVia.Utility;
    using RaldaVia.Utility.CNC;
    using System;
    using System.Drawing;
    using System.Windows;
    using System.Windows.Media;

    public class MathEx
    {
        public const float C_Inc = 25.4f;

        /// <summary>
        /// Widening the outline with a pen of thickness breite gives a band that reaches breite / 2
        /// to each side of every edge. Excluding that band from the filled shape shrinks it by
        /// breite / 2, so an offset of r needs breite = 2r. Filter is the flattening tolerance, in
        /// absolute units.
        /// </summary>
        public static PathGeometry RadiusCorrIn(Geometry inGeom, double breite, double Filter = 0.001f)
        {
            System.Windows.Media.Pen mill = CreateMill(breite);
            PathGeometry wide1 = inGeom.GetWidenedPathGeometry(mill, Filter, ToleranceType.Absolute);
            return Geometry.Combine(inGeom, wide1, GeometryCombineMode.Exclude, null, Filter, ToleranceType.Absolute);
        }

        /// <summary>
        /// Builds the same band as RadiusCorrIn but unites it with the shape, so every outline
        /// grows outward by breite / 2.
        /// </summary>
        public static PathGeometry RadiusCorrOut(Geometry inGeom, double breite, double Filter = 0.001f)
        {
            System.Windows.Media.Pen mill = CreateMill(breite);
            PathGeometry wide1 = inGeom.GetWidenedPathGeometry(mill, Filter, ToleranceType.Absolute);
            return Geometry.Combine(inGeom, wide1, GeometryCombineMode.Union, null, Filter, ToleranceType.Absolute);
        }

        /// <summary>
        /// Round caps and joins make the band the area swept by a circle of diameter breite along
        /// the outline. As a result, convex corners of the offset come out as arcs.
        /// </summary>
        private static System.Windows.Media.Pen CreateMill(double breite)
        {
            return new System.Windows.Media.Pen { Thickness = breite, StartLineCap = PenLineCap.Round, EndLineCap = PenLineCap.Round, LineJoin = PenLineJoin.Round };
        }

        /// <summary>
        /// Euclidean distance. The order of the two points does not matter because both differences
        /// are squared.
        /// </summary>
        public static double VectorLength(PointD aFirst, PointD aLast)
        {
            double num2 = aLast.X - aFirst.X;
            double num = aLast.Y - aFirst.Y;
            return Math.Sqrt((num2 * num2) + (num * num));
        }

        public static double VectorLength(PointF aFirst, PointF aLast)
        {
            float num2 = aLast.X - aFirst.X;
            float num = aLast.Y - aFirst.Y;
            return Math.Sqrt((double) ((num2 * num2) + (num * num)));
        }

        /// <summary>
        /// The integer differences are converted to float before squaring, so the squares are not
        /// formed in int arithmetic.
        /// </summary>
        public static double VectorLength(System.Drawing.Point aFirst, System.Drawing.Point aLast)
        {
            float num2 = aLast.X - aFirst.X;
            float num = aLast.Y - aFirst.Y;
            return Math.Sqrt((double) ((num2 * num2) + (num * num)));
        }

        public static double VectorLength(int aX1, int aY1, int aX2, int aY2)
        {
            float num2 = aX1 - aX2;
            float num = aY1 - aY2;
            return Math.Sqrt((double) ((num2 * num2) + (num * num)));
        }

        public static double VectorLength(float aX1, float aY1, float aX2, float aY2)
        {
            float num2 = aX1 - aX2;
            float num = aY1 - aY2;
            return Math.Sqrt((double) ((num2 * num2) + (num * num)));
        }

        /// <summary>
        /// Returns the angle in radians between the segment's XY projection and the X axis; Z is
        /// ignored. Because |dx| is used, the result lies between 0 and pi/2, so (0,0) to (-1,1)
        /// gives pi/4, the same as (0,0) to (1,1). Coincident points give 0. A NaN from Acos, which
        /// rounding can cause when |dx|/d slightly exceeds 1, also becomes 0.
        /// </summary>
        public static double Angle(PointF3D aFirst, PointF3D aLast)
        {
            double num3 = aLast.X - aFirst.X;
            double num2 = aLast.Y - aFirst.Y;
            double d = Math.Sqrt((num3 * num3) + (num2 * num2));
            double a = 0.0;
            if (d != 0.0)
            {
                a = Math.Acos(Math.Abs(num3) / d);
                if (double.IsNaN(a))
                {
                    return 0.0;
                }
            }
            return a;
        }

        public static double Angle(PointF aFirst, PointF aLast)
        {
            float num3 = aLast.X - aFirst.X;
            float num2 = aLast.Y - aFirst.Y;
            double d = Math.Sqrt((double) ((num3 * num3) + (num2 * num2)));
            if (d != 0.0)
            {
                d = Math.Acos(Math.Abs(num3) / d);
                if (double.IsNaN(d))
                {
                    return 0.0;
                }
                return d;
            }
            return 0.0;
        }

        public static double Angle(float aFirstX, float aFirstY, float aLastX, float aLastY)
        {
            float num3 = aLastX - aFirstX;
            float num2 = aLastY - aFirstY;
            double d = Math.Sqrt((double) ((num3 * num3) + (num2 * num2)));
            if (d != 0.0)
            {
                d = Math.Acos(Math.Abs(num3) / d);
                if (double.IsNaN(d))
                {
                    return 0.0;
                }
                return d;
            }
            return 0.0;
        }

        public static double Angle(System.Drawing.Point aFirst, System.Drawing.Point aLast)
        {
            float num3 = aLast.X - aFirst.X;
            float num2 = aLast.Y - aFirst.Y;
            double d = Math.Sqrt((double) ((num3 * num3) + (num2 * num2)));
            if (d != 0.0)
            {
                d = Math.Acos(Math.Abs(num3) / d);
                if (double.IsNaN(d))
                {
                    return 0.0;
                }
                return d;
            }
            return 0.0;
        }

        /// <summary>
        /// Returns a full-circle angle in degrees from aHorizontal to aNext. Acos of the signed dx
        /// gives 0 to 180. When aNext has the larger Y, the result is mirrored to 360 minus that
        /// value, so (0,0) to (0,-1) gives 90, (0,0) to (0,1) gives 270 and (0,0) to (1,0) gives 0.
        /// Equal points give 0.
        /// </summary>
        public static double AngleBetweenPoints(PointD aHorizontal, PointD aNext)
        {
            double num3 = aNext.X - aHorizontal.X;
            double num2 = aNext.Y - aHorizontal.Y;
            double d = Math.Sqrt((num3 * num3) + (num2 * num2));
            double num = 0.0;
            if (d != 0.0)
            {
                num = Angle(Math.Acos(num3 / d));
                if (double.IsNaN(num))
                {
                    num = 0.0;
                }
            }
            if (aHorizontal.Y < aNext.Y)
            {
                num = 360.0 - num;
            }
            return num;
        }

        /// <summary>
        /// Uses the same 0 to 360 degree convention as the PointD overload. Here the squares are
        /// formed in int before the conversion to double.
        /// </summary>
        public static double AngleBetweenPoints(System.Drawing.Point aHorizontal, System.Drawing.Point aNext)
        {
            int num3 = aNext.X - aHorizontal.X;
            int num2 = aNext.Y - aHorizontal.Y;
            double d = Math.Sqrt((double) ((num3 * num3) + (num2 * num2)));
            double num = 0.0;
            if (d != 0.0)
            {
                num = Angle(Math.Acos((double) (num3 / d)));
                if (double.IsNaN(num))
                {
                    num = 0.0;
                }
            }
            if (aHorizontal.Y < aNext.Y)
            {
                num = 360.0 - num;
            }
            return num;
        }

        /// <summary>
        /// Takes the larger X and the larger Y independently, so the result may match neither
        /// input: (1,5) and (3,2) give (3,5). The GetMinXY overloads give the opposite corner, so
        /// (1,5) and (3,2) give (1,2) there.
        /// </summary>
        public static System.Drawing.Point GetMaxXY(System.Drawing.Point aFirst, System.Drawing.Point aLast)
        {
            System.Drawing.Point point = aFirst;
            if (point.X < aLast.X)
            {
                point.X = aLast.X;
            }
            if (point.Y < aLast.Y)
            {
                point.Y = aLast.Y;
            }
            return point;
        }

        public static PointF GetMaxXY(PointF aFirst, PointF aLast)
        {
            PointF tf = aFirst;
            if (tf.X < aLast.X)
            {
                tf.X = aLast.X;
            }
            if (tf.Y < aLast.Y)
            {
                tf.Y = aLast.Y;
            }
            return tf;
        }

        public static PointD GetMaxXY(double aX1, double aY1, double aX2, double aY2)
        {
            PointD ed2 = new PointD(aX1, aY1);
            if (aX1 < aX2)
            {
                ed2.X = aX2;
            }
            if (aY1 < aY2)
            {
                ed2.Y = aY2;
            }
            return ed2;
        }

        /// <summary>
        /// Adjusts a clone of aFirst, so the PointD passed in keeps its values.
        /// </summary>
        public static PointD GetMaxXY(PointD aFirst, PointD aLast)
        {
            PointD ed = (PointD) aFirst.Clone();
            if (ed.X < aLast.X)
            {
                ed.X = aLast.X;
            }
            if (ed.Y < aLast.Y)
            {
                ed.Y = aLast.Y;
            }
            return ed;
        }

        /// <summary>
        /// Returns aRadius times pi, which is half the circumference of a circle with that radius;
        /// for example, radius 2 gives about 6.283.
        /// </summary>
        public static double GetExtent(float aRadius)
        {
            return aRadius * 3.1415926535897931;
        }

        public static PointD GetMinXY(double aX1, double aY1, double aX2, double aY2)
        {
            PointD ed2 = new PointD(aX1, aY1);
            if (aX1 > aX2)
            {
                ed2.X = aX2;
            }
            if (aY1 > aY2)
            {
                ed2.Y = aY2;
            }
            return ed2;
        }

        public static PointD GetMinXY(PointD aFirst, PointD aLast)
        {
            PointD ed = (PointD) aFirst.Clone();
            if (ed.X > aLast.X)
            {
                ed.X = aLast.X;
            }
            if (ed.Y > aLast.Y)
            {
                ed.Y = aLast.Y;
            }
            return ed;
        }

        public static PointF GetMinXY(PointF aFirst, PointF aLast)
        {
            PointF tf = aFirst;
            if (tf.X > aLast.X)
            {
                tf.X = aLast.X;
            }
            if (tf.Y > aLast.Y)
            {
                tf.Y = aLast.Y;
            }
            return tf;
        }

        /// <summary>
        /// Returns the width and height of the box spanned by the two points, as absolute
        /// differences.
        /// </summary>
        public static PointF GetSize(PointF aFirst, PointF aLast)
        {
            return new PointF(Math.Abs((float) (aFirst.X - aLast.X)), Math.Abs((float) (aFirst.Y - aLast.Y)));
        }

        /// <summary>
        /// For each axis, checks whether the distances from aPoint to both ends add up to the
        /// segment's extent, rounded to 4 decimals. That holds exactly when aPoint lies between the
        /// ends on that axis, so this is a box test, not a line test: (0,0) to (2,2) with point
        /// (2,0) returns true.
        /// </summary>
        public static bool PointInVector(PointF aFirst, PointF aSecond, PointF aPoint)
        {
            if ((Math.Round((double) (Math.Abs((float) (aFirst.X - aPoint.X)) + Math.Abs((float) (aSecond.X - aPoint.X))), 4) == Math.Round((double) Math.Abs((float) (aFirst.X - aSecond.X)), 4)) && (Math.Round((double) (Math.Abs((float) (aFirst.Y - aPoint.Y)) + Math.Abs((float) (aSecond.Y - aPoint.Y))), 4) == Math.Round((double) Math.Abs((float) (aFirst.Y - aSecond.Y)), 4)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// num2 is the cross product of the segment with the vector from aFirst to aPoint. Its
        /// magnitude equals the point's distance from the line times the segment length.
        /// </summary>
        public static bool CutPoint(PointF aFirst, PointF aSecond, PointF aPoint, float aTolerance)
        {
            float num2 = ((aSecond.Y - aFirst.Y) * (aPoint.X - aFirst.X)) - ((aSecond.X - aFirst.X) * (aPoint.Y - aFirst.Y));
            // An axis is range-checked only when the segment's extent on it exceeds aTolerance, so
            // a nearly flat segment does not reject a point slightly off it. The range itself is
            // not widened by the tolerance.
            if (Math.Abs((float) (aSecond.Y - aFirst.Y)) > aTolerance)
            {
                if (aFirst.Y < aSecond.Y)
                {
                    if ((aPoint.Y < aFirst.Y) || (aPoint.Y > aSecond.Y))
                    {
                        return false;
                    }
                }
                else if ((aPoint.Y < aSecond.Y) || (aPoint.Y > aFirst.Y))
                {
                    return false;
                }
            }
            if (Math.Abs((float) (aSecond.X - aFirst.X)) > aTolerance)
            {
                if (aFirst.X < aSecond.X)
                {
                    if ((aPoint.X < aFirst.X) || (aPoint.X > aSecond.X))
                    {
                        return false;
                    }
                }
                else if ((aPoint.X < aSecond.X) || (aPoint.X > aFirst.X))
                {
                    return false;
                }
            }
            // The halves cancel, leaving aTolerance * (|dx| + |dy|). For (0,0) to (10,0) with
            // tolerance 0.1, the limit is 1, so (5,0.05), with a cross product of -0.5, passes,
            // while (5,0.2), with -2, fails.
            float num = (Math.Abs((float) (aSecond.Y - aFirst.Y)) * ((Math.Abs((float) (aSecond.X - aFirst.X)) / 2f) + aTolerance)) - (Math.Abs((float) (aSecond.X - aFirst.X)) * ((Math.Abs((float) (aSecond.Y - aFirst.Y)) / 2f) - aTolerance));
            if (Math.Abs(num2) <= num)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inclusive test: points on the edges of the box count as inside.
        /// </summary>
        public static bool IsInArea(PointF aPoint, PointD aMin, PointD aMax)
        {
            if (((aPoint.X >= aMin.X) && (aPoint.X <= aMax.X)) && ((aPoint.Y >= aMin.Y) && (aPoint.Y <= aMax.Y)))
            {
                return true;
            }
            return false;
        }

        public static System.Drawing.Point GetMinXY(System.Drawing.Point aFirst, System.Drawing.Point aLast)
        {
            System.Drawing.Point point = aFirst;
            if (point.X > aLast.X)
            {
                point.X = aLast.X;
            }
            if (point.Y > aLast.Y)
            {
                point.Y = aLast.Y;
            }
            return point;
        }

        /// <summary>
        /// Width and Height are halved in integer arithmetic before the float conversion, so an odd
        /// size loses the half: X 0 with width 5 gives 2, not 2.5.
        /// </summary>
        public static PointF GetCentre(System.Drawing.Rectangle aRectangle)
        {
            return new PointF((float) (aRectangle.X + (aRectangle.Width / 2)), (float) (aRectangle.Y + (aRectangle.Height / 2)));
        }

        public static PointD GetCentre(double aMaxX, double aMaxY, double aMinX, double aMinY)
        {
            return new PointD(aMinX + ((aMaxX - aMinX) / 2.0), aMinY + ((aMaxY - aMinY) / 2.0));
        }

        public static PointF GetCentre(float aMaxX, float aMaxY, float aMinX, float aMinY)
        {
            return new PointF(aMinX + ((aMaxX - aMinX) / 2f), aMinY + ((aMaxY - aMinY) / 2f));
        }

        /// <summary>
        /// Uses the same integer halving as the Rectangle overload: aMin.X 0 and aMax.X 5 give 2.
        /// </summary>
        public static PointF GetCentre(System.Drawing.Point aMax, System.Drawing.Point aMin)
        {
            return new PointF((float) (aMin.X + ((aMax.X - aMin.X) / 2)), (float) (aMin.Y + ((aMax.Y - aMin.Y) / 2)));
        }

        public static PointD GetCentre(PointD aMax, PointD aMin)
        {
            return new PointD(aMin.X + ((aMax.X - aMin.X) / 2.0), aMin.Y + ((aMax.Y - aMin.Y) / 2.0));
        }

        public static PointF GetCentre(PointF aMax, PointF aMin)
        {
            return new PointF(aMin.X + ((aMax.X - aMin.X) / 2f), aMin.Y + ((aMax.Y - aMin.Y) / 2f));
        }

        /// <summary>
        /// Converts radians to degrees by multiplying by 180/pi; Radian below does the reverse.
        /// </summary>
        public static double Angle(double aRadian)
        {
            return aRadian * 57.29577951308232;
        }

        public static double Radian(double aAngle)
        {
            return aAngle * 0.017453292519943295;
        }

        /// <summary>
        /// Truncated percentage, so 2 of 3 gives 66. A zero maximum returns 0 instead of dividing,
        /// and values at or above the maximum return 100. Only the upper end is capped.
        /// </summary>
        public static int GetPercent(double aMaxNumber, double aCurrent)
        {
            if (aMaxNumber == 0.0)
            {
                return 0;
            }
            if (aCurrent >= aMaxNumber)
            {
                return 100;
            }
            return (int) ((aCurrent * 100.0) / aMaxNumber);
        }
    }
}
