using System;
using System.Collections.Generic;
using RaldaVia.Utility.CNC;

namespace RaldaVia.PolygonRoute.Optimization {
	/// <summary>
	/// Smooths a path by leaving out the points that lie closer than a tolerance to the line
	/// between their neighbours.
	/// </summary>
	public class Smooth {
		/// <summary>
		/// A new list without the lowered points whose distance from the line from the last point
		/// kept to the next point is below aFactor (mm) times aUnit; raised points, the ends and
		/// points where Z changes stay.
		/// </summary>
		public List<byte[]> Create(List<byte[]> aPolygons, double aFactor, double aUnit) {
			double lTolerance = aFactor * aUnit;
			List<byte[]> lList = new List<byte[]>();

			for (int i = 0; i < aPolygons.Count; i++) {
				if (lList.Count > 0 && i + 1 < aPolygons.Count) {
					Polygon lLast = new Polygon(lList[lList.Count - 1]);
					Polygon lPolygon = new Polygon(aPolygons[i]);
					Polygon lNext = new Polygon(aPolygons[i + 1]);
					if (lPolygon.IsDown() && lNext.IsDown() && lPolygon.Z == lLast.Z && lPolygon.Z == lNext.Z
						&& GetDistance(lLast, lNext, lPolygon) < lTolerance) {
						continue;
					}
				}
				lList.Add(aPolygons[i]);
			}
			return lList;
		}

		/// <summary>
		/// The distance of aPoint from the line through aFirst and aSecond.
		/// </summary>
		private double GetDistance(Polygon aFirst, Polygon aSecond, Polygon aPoint) {
			double lX = aSecond.X - aFirst.X;
			double lY = aSecond.Y - aFirst.Y;
			double lLength = Math.Sqrt(lX * lX + lY * lY);

			if (lLength == 0) {
				return Math.Sqrt(Math.Pow(aPoint.X - aFirst.X, 2) + Math.Pow(aPoint.Y - aFirst.Y, 2));
			}
			return Math.Abs(lX * (aPoint.Y - aFirst.Y) - lY * (aPoint.X - aFirst.X)) / lLength;
		}
	} // class Smooth
} // namespace RaldaVia.PolygonRoute.Optimization
