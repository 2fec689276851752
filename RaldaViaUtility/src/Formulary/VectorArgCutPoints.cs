/*
 * Intersects a circle with the straight segment between two polygon points and collects the
 * crossings that lie on the segment. Calculate writes myResult and myRange, which Result and Range
 * expose, so both reflect only the latest call. The line is written as A x + B y + C = 0.
 * Horizontal and vertical lines are solved directly, other lines through a quadratic in y, and
 * IsCutPoint filters each candidate.
 */
namespace RaldaVia.Utility.Formulary
{
    using RaldaVia.Utility;
    using RaldaVia.Utility.CNC;
    using System;
    using System.Collections;
    using System.Drawing;

    public class VectorArgCutPoints
    {
        /// <summary>
        /// True when the last Calculate found the infinite line closer to the centre than the
        /// radius, even if no crossing lay on the segment.
        /// </summary>
        private bool myRange = false;
        /// <summary>
        /// Every call reuses and returns this same list, so a caller that kept an earlier result
        /// sees it cleared and refilled. The capacity is 2 because a line meets a circle at most
        /// twice.
        /// </summary>
        private ArrayList myResult = new ArrayList(2);

        /// <summary>
        /// Example: centre (0,0), radius 5 and segment (-10,3) to (10,3) give A = 0, B = -20, C =
        /// 60 and a distance of 3. Then y = 3 and root = 4, so the result holds (4,3) and (-4,3).
        /// If the two points coincide, A, B and C are all 0, the distance is NaN and the list comes
        /// back empty with Range false.
        /// </summary>
        public ArrayList Calculate(PointF aArcCentre, float aRadius, Polygon aFirst, Polygon aSecond)
        {
            this.myResult.Clear();
            double lineA = aSecond.Y - aFirst.Y;
            double lineB = aFirst.X - aSecond.X;
            double lineC = (aFirst.Y * aSecond.X) - (aSecond.Y * aFirst.X);
            double centreTerm = ((aArcCentre.X * aArcCentre.X) + (aArcCentre.Y * aArcCentre.Y)) - (aRadius * aRadius);
            double normSquared = (lineA * lineA) + (lineB * lineB);
            double distance = Math.Abs((double) (((lineA * aArcCentre.X) + (lineB * aArcCentre.Y)) + lineC)) / Math.Sqrt(normSquared);
            this.myRange = false;
            // The distance is rounded to 3 decimals and compared strictly, so a line that only
            // touches the circle yields no points.
            if (Math.Round(distance, 3) < aRadius)
            {
                this.myRange = true;
                double root;
                double y1;
                double y2;
                double x1;
                double x2;
                if (lineA == 0.0)
                {
                    y2 = y1 = -lineC / lineB;
                    centreTerm = (((aArcCentre.X * aArcCentre.X) + (y2 * y2)) - ((2.0 * y2) * aArcCentre.Y)) + (aArcCentre.Y * aArcCentre.Y) - (aRadius * aRadius);
                    root = Math.Sqrt((aArcCentre.X * aArcCentre.X) - centreTerm);
                    x1 = aArcCentre.X + root;
                    x2 = aArcCentre.X - root;
                }
                else if (lineB == 0.0)
                {
                    x2 = x1 = -lineC / lineA;
                    centreTerm = (((aArcCentre.Y * aArcCentre.Y) + (x2 * x2)) - ((2.0 * x2) * aArcCentre.X)) + (aArcCentre.X * aArcCentre.X) - (aRadius * aRadius);
                    root = Math.Sqrt((aArcCentre.Y * aArcCentre.Y) - centreTerm);
                    y1 = aArcCentre.Y + root;
                    y2 = aArcCentre.Y - root;
                }
                else
                {
                    // Substituting x = -(B y + C) / A into the circle equation and multiplying by
                    // A squared gives normSquared y^2 + quadB y + quadC = 0. Each x then follows
                    // from the line equation.
                    double quadB = ((((2f * aArcCentre.X) * lineA) * lineB) - (((2f * aArcCentre.Y) * lineA) * lineA)) + ((2.0 * lineB) * lineC);
                    double quadC = ((lineC * lineC) + (((2f * aArcCentre.X) * lineA) * lineC)) + ((lineA * lineA) * centreTerm);
                    root = Math.Sqrt((quadB * quadB) - ((4.0 * normSquared) * quadC));
                    y1 = (-quadB + root) / (2.0 * normSquared);
                    y2 = (-quadB - root) / (2.0 * normSquared);
                    x1 = ((-lineB * y1) - lineC) / lineA;
                    x2 = ((-lineB * y2) - lineC) / lineA;
                }
                if (this.IsCutPoint(aFirst, aSecond, new PointF((float) x1, (float) y1)))
                {
                    this.myResult.Add(new PointF((float) x1, (float) y1));
                }
                if (this.IsCutPoint(aFirst, aSecond, new PointF((float) x2, (float) y2)))
                {
                    this.myResult.Add(new PointF((float) x2, (float) y2));
                }
            }
            return this.myResult;
        }

        /// <summary>
        /// Candidates already lie on the line, so this box test, done per axis and rounded to 3
        /// decimals, is enough to place them on the segment. A point within 0.01 of aFirstPolygon
        /// on both axes is rejected, so a crossing at the first end is dropped while one at the
        /// second end is kept.
        /// </summary>
        private bool IsCutPoint(Polygon aFirstPolygon, Polygon aSecondPolygon, PointF aCutPoint)
        {
            if ((Math.Round((double) (Math.Abs((float) (aSecondPolygon.X - aCutPoint.X)) + Math.Abs((float) (aFirstPolygon.X - aCutPoint.X))), 3) <= Math.Round((double) Math.Abs((float) (aFirstPolygon.X - aSecondPolygon.X)), 3)) && (Math.Round((double) (Math.Abs((float) (aSecondPolygon.Y - aCutPoint.Y)) + Math.Abs((float) (aFirstPolygon.Y - aCutPoint.Y))), 3) <= Math.Round((double) Math.Abs((float) (aFirstPolygon.Y - aSecondPolygon.Y)), 3)))
            {
                if ((Math.Abs((float) (aFirstPolygon.X - aCutPoint.X)) < 0.01) && (Math.Abs((float) (aFirstPolygon.Y - aCutPoint.Y)) < 0.01))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies the same box test, then requires aCutPoint to lie within 0.01 in Y of the line
        /// through both points, using its slope and intercept.
        /// </summary>
        private bool PunktAufLinie(Polygon aFirstPolygon, Polygon aSecondPolygon, PointF aCutPoint)
        {
            if ((Math.Round((double) (Math.Abs((float) (aSecondPolygon.X - aCutPoint.X)) + Math.Abs((float) (aFirstPolygon.X - aCutPoint.X))), 3) <= Math.Round((double) Math.Abs((float) (aFirstPolygon.X - aSecondPolygon.X)), 3)) && (Math.Round((double) (Math.Abs((float) (aSecondPolygon.Y - aCutPoint.Y)) + Math.Abs((float) (aFirstPolygon.Y - aCutPoint.Y))), 3) <= Math.Round((double) Math.Abs((float) (aFirstPolygon.Y - aSecondPolygon.Y)), 3)))
            {
                double num = (aSecondPolygon.Y - aFirstPolygon.Y) / (aSecondPolygon.X - aFirstPolygon.X);
                double num2 = aFirstPolygon.Y - (num * aFirstPolygon.X);
                return (Math.Abs((double) ((num * aCutPoint.X) + num2) - aCutPoint.Y) <= 0.01);
            }
            return false;
        }

        public bool Range
        {
            get
            {
                return this.myRange;
            }
        }

        public ArrayList Result
        {
            get
            {
                return this.myResult;
            }
        }
    }
}
