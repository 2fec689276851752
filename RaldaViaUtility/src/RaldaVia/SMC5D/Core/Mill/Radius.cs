/*
 * Treats the second of three points as a vertex and measures the vectors from it to the other two,
 * their lengths a and b, and the cosine of the angle between them. Get returns a·b/h, where h is
 * the height from the vertex onto the side joining the outer points; this equals the diameter of
 * the circle through all three points. GetAngle returns that angle in radians. The private steps
 * share fields and must run in order, so calls on one instance must not overlap.
 */
using System;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.SMC5D.Core.Mill
{
	public class Radius
	{
		private PointD      delta_Stock_2;
		private PointD      delta_Flank_2;
		private double      w_Stock_2;
		private double      w_Flank_2;

		public Radius()
		{
		}

		public double Get(double aX1, double aY1, double aX2, double aY2, double aX3, double aY3)
		{
			double result = 0;

			CreateDelta(aX1,aY1,aX2,aY2,aX3,aY3);
			CreateParam();
			double d = CreateAngle();
			// Right angles (cosine 0) and straight lines through the vertex (cosine −1) give 0.
			// For example, (2,0), (0,0), (1,1) gives b = 2, a = √2, c = √2, h = √2 and a result of
			// 2.
			if(System.Math.Round(d,6) > -1 && d != 0)
			{
				double w_1 = System.Math.Sqrt(w_Flank_2*w_Flank_2 + w_Stock_2*w_Stock_2 - 2 * w_Flank_2 * w_Stock_2 * d);
				double dd = ((w_Flank_2*w_Flank_2 - w_Stock_2*w_Stock_2 + w_1*w_1)/(2*w_1));
				double hs =  System.Math.Sqrt((w_Flank_2 * w_Flank_2) - (dd * dd));
				result = (w_Stock_2 * w_Flank_2 / hs);
			}
			
			return result;
		}
		
		public double GetAngle(double aX1, double aY1, double aX2, double aY2, double aX3, double aY3)
		{
			CreateDelta(aX1,aY1,aX2,aY2,aX3,aY3);
			CreateParam();
			return System.Math.Acos(CreateAngle());
		}
		
		public double Get(PointD aP1, PointD aP2, PointD aP3)
		{
            return Get(aP1.X, aP1.Y, aP2.X, aP2.Y, aP3.X, aP3.Y);
		}

		public double GetAngle(PointD aP1, PointD aP2, PointD aP3)
		{
            return GetAngle(aP1.X, aP1.Y, aP2.X, aP2.Y, aP3.X, aP3.Y);
		}

		private void CreateDelta(double x1, double y1, double x2, double y2, double x3, double y3)
		{
			delta_Stock_2 = new PointD(x1-x2, y1-y2);
			delta_Flank_2 = new PointD(x3-x2, y3-y2);
		}
		
		private void CreateParam()
		{
			w_Stock_2 = System.Math.Sqrt(delta_Stock_2.X * delta_Stock_2.X + delta_Stock_2.Y * delta_Stock_2.Y);
			w_Flank_2 = System.Math.Sqrt(delta_Flank_2.X * delta_Flank_2.X + delta_Flank_2.Y * delta_Flank_2.Y);
		}
		
		private double CreateAngle()
		{
			double result = 1;
			
			if(w_Flank_2 != 0 && w_Stock_2 != 0)
			{
				result = (delta_Stock_2.X * delta_Flank_2.X + delta_Stock_2.Y * delta_Flank_2.Y);
				result /= w_Flank_2 * w_Stock_2;
				if(result < -1)
				{
					result = -1;
				}
			}
			
			return result;
		}
	}
}
