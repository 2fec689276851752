/*
 * Gives the perpendicular distance from aPoint to the infinite line through aP1 and aP2. It writes
 * the line as A x + B y + C = 0 and divides the absolute value of A x + B y + C by the square root
 * of A squared plus B squared. Identical aP1 and aP2 give 0 / 0, which is NaN.
 */
using System.Drawing;
using System;

namespace RaldaVia.Utility.Formulary
{
    public class DistancePointStraightLine
    {
        public DistancePointStraightLine()
        {
        }

        public static double Get(PointF aP1, PointF aP2, PointF aPoint)
        {
            double A = aP2.Y - aP1.Y;
            double B = aP1.X - aP2.X;
            double C = aP2.X * aP1.Y - aP1.X * aP2.Y;
            double Formel1 = Math.Abs((A * aPoint.X + B * aPoint.Y + C));
            double PowHelp = Math.Pow(A, 2);
            double PowHelp2 = Math.Pow(B, 2);
            double Squareroot = Math.Sqrt(PowHelp + PowHelp2);
            return (Formel1 / Squareroot);
        }
    }
}
