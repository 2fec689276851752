/*
 * Classifies a corner between the segments aFirst to aSecond and aFirst2 to aSecond2 by whether a
 * circle of the given diameter can touch both, one or neither of them. Get compares the tangent
 * distance ub with both segment lengths from GetV1V2. GetV1V2 may first move segment endpoints
 * onto the lines' intersection from SearchCutPoint. The chosen points are kept in fields and read
 * through First, Second, Point1 and Point2 after the call.
 */
namespace RaldaVia.PolygonRoute.Correction
{
    using System;
    using System.Drawing;
    using RaldaVia.Utility.CNC;

    public class Case
    {
        /// <summary>
        /// These fields hold the results of earlier Get calls; branches returning TangenteTangente
        /// set none of them, so older values stay readable.
        /// </summary>
        private Polygon myFirst = null;
        private Polygon mySecond = null;
        private Polygon myPoint1 = null;
        private Polygon myPoint2 = null;

        public Case()
        {
        }
        
        public enum Fall
        {
            PointPoint,
            PointTangente,
            TangentePoint,
            TangenteTangente
        }

        public Fall Get(double aDiameter, double aAngle,
                    Polygon aFirst, Polygon aSecond, Polygon aFirst2, Polygon aSecond2, bool aIndexDif, bool aLast)
        {
            // Copied before GetV1V2 can move aSecond2 onto the cut point, so the
            // last-and-different TangentePoint branch keeps its original position.
            Polygon p1 = aSecond2.Clone();

            if (aAngle == 0)
            {
                if (aLast)
                {
                    myFirst = aFirst;
                    mySecond = aSecond;
                    myPoint1 = aSecond2;
                    return Fall.TangentePoint;
                }
                else
                {
                    myPoint1 = aFirst;
                    myPoint2 = aSecond2;
                    return Fall.PointPoint;
                }
            }

            // This is the distance from the corner to where a circle of radius aDiameter/2,
            // tangent to both lines, touches each one; for example, diameter 2 and angle π/2 give
            // 1 / tan(π/4) = 1.
            double ub = aDiameter / 2 / Math.Tan(aAngle / 2);

            VCase v = GetV1V2(aFirst, aSecond, aFirst2, aSecond2, aAngle, aIndexDif);

            #region last and different

            if ((aLast) && (aIndexDif))
            {
                if ((ub <= v.V1) && (ub <= v.V2) && (aAngle < Math.PI))
                {
                    return Fall.TangenteTangente;
                }
                else
                {
                    myFirst = aFirst;
                    mySecond = aSecond;
                    myPoint1 = p1;
                    return Fall.TangentePoint;
                }
            }

            #endregion last and different

            #region not last and different

            if ((!aLast) && (aIndexDif))
            {
                if ((ub > v.V1) && (ub > v.V2))
                {
                    myPoint1 = aFirst;
                    myPoint2 = aSecond2;
                    return Fall.PointPoint;
                }
                else
                {
                    myFirst = aFirst2;
                    mySecond = aSecond2;
                    myPoint1 = aFirst;
                    return Fall.PointTangente;
                }
            }

            #endregion not last and different

            #region same

            // In the same-index case, each leg at least ub long gets a tangent contact, and a
            // shorter leg falls back to its point.
            if (ub <= v.V1 && ub <= v.V2)
            {
                return Fall.TangenteTangente;
            }

            if (ub <= v.V1 && ub > v.V2)
            {
                myFirst = aFirst;
                mySecond = aSecond;
                myPoint1 = aSecond2;
                return Fall.TangentePoint;
            }

            if (ub > v.V1 && ub <= v.V2)
            {
                myFirst = aFirst2;
                mySecond = aSecond2;
                myPoint1 = aFirst;
                return Fall.PointTangente;
            }

            if (ub > v.V1 && ub > v.V2)
            {
                myPoint1 = aFirst;
                myPoint2 = aSecond2;
                return Fall.PointPoint;
            }
            #endregion same

            return Fall.TangenteTangente;
        }

        private VCase GetV1V2(Polygon aFirst, Polygon aSecond, Polygon aFirst2, Polygon aSecond2,
                                double aAngle, bool aIndexDif)
        {
            VCase vCase = new VCase();


            // Skips angle 0 and angles equal to π at four decimals, where the lines are parallel
            // and the intersection formula's denominator is zero.
            if ((aAngle != 0) 
                && (!(Math.Round(Math.PI, 4) == Math.Round(aAngle, 4))) 
                & aIndexDif)
            {
                vCase.CutPoint = SearchCutPoint(aFirst, aSecond, aFirst2, aSecond2);
                // The cut point is applied only when both coordinates are positive; otherwise the
                // lengths use the unmoved points. Above π, aFirst and aSecond2 move; otherwise
                // aSecond and aFirst2 move, and the caller's objects change with them.
                if (vCase.CutPoint.X > 0)
                    if (vCase.CutPoint.Y > 0)
                    {
                        if (aAngle > Math.PI)
                        {
                            aFirst.X = vCase.CutPoint.X;
                            aFirst.Y = vCase.CutPoint.Y;
                            aSecond2.X = vCase.CutPoint.X;
                            aSecond2.Y = vCase.CutPoint.Y;
                        }
                        else
                        {
                            aSecond.X = vCase.CutPoint.X;
                            aSecond.Y = vCase.CutPoint.Y;
                            aFirst2.X = vCase.CutPoint.X;
                            aFirst2.Y = vCase.CutPoint.Y;
                        }
                    }
            }

            vCase.V1 = Math.Sqrt(Math.Pow(aFirst.X - aSecond.X, 2) + Math.Pow(aFirst.Y - aSecond.Y, 2));
            vCase.V2 = Math.Sqrt(Math.Pow(aFirst2.X - aSecond2.X, 2) + Math.Pow(aFirst2.Y - aSecond2.Y, 2));

            return vCase;
        }

        private PointF SearchCutPoint(Polygon aFirst1, Polygon aSecond1,
                                        Polygon aFirst2, Polygon aSecond2)
        {
            // Writes each line through its two points as A·x + B·y + C = 0 and solves both
            // equations by Cramer's rule, with c as x and d as y. For example, (0,0)-(2,2) and
            // (0,2)-(2,0) give A1=2, B1=-2, C1=0, A2=-2, B2=-2, C2=4, so d = -8/-8 = 1 and c = 1.
            float A1 = aSecond1.Y - aFirst1.Y;
            float B1 = aFirst1.X - aSecond1.X;
            float C1 = aSecond1.X * aFirst1.Y - aFirst1.X * aSecond1.Y;

            float A2 = aSecond2.Y - aFirst2.Y;
            float B2 = aFirst2.X - aSecond2.X;
            float C2 = aSecond2.X * aFirst2.Y - aFirst2.X * aSecond2.Y;


            float c, d;
            // A horizontal first line fixes y directly; a vertical second line fixes x directly.
            if (A1 == 0)
            {
                d = -C1 / B1;
                c = -(B2 * d + C2) / A2;
            }
            else
            {
                d = (A2*C1-A1*C2)/(B2*A1-A2*B1);
                if (B2 == 0)
                {
                    c = -C2 / A2;
                }
                else
                {
                    c = (B1*(A1*C2-A2*C1))/(A1*(B2*A1-A2*B1))-C1/A1;
                }
            }

            return new PointF(c, d);
        }

        public Polygon First
        {
            get
            {
                return myFirst;
            }
        }

        public Polygon Second
        {
            get
            {
                return mySecond;
            }
        }

        public Polygon Point1
        {
            get
            {
                return myPoint1;
            }
        }

        public Polygon Point2
        {
            get
            {
                return myPoint2;
            }
        }
    }
}
