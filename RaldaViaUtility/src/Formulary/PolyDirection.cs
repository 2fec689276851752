#region Using directives

using System;

using System.Collections.Generic;

using RaldaVia.Utility.CNC;
#endregion


namespace RaldaVia.Utility.Formulary
{

	/// <summary>
	/// Prüfung der Polygon Richtung
	/// </summary>
	/// <remarks>
	/// stackoverflow.com/questions/1165647
	/// </remarks>
	public class PolyDirection
	{
		/// <summary>
		/// Ermittlung der Flächer
		/// </summary>
		/// <param name="poly">Polygon</param>
		/// <returns>Double Wert</returns>
		private static Double Area(IList<Byte[]> poly)
		{
			// This is the index of the last vertex, not the vertex count. Fewer than three
			// vertices give area 0, and so never count as clockwise.
			Int32 count = poly.Count - 1;

			if (count < 2)
			{
				return 0;
			}

			Double area = 0;

			for (Int32 i = 0; i < count; i++)
			{
				// Summing (x_i + x_j)(y_i - y_j) gives minus the usual shoelace sum. Example: the
				// square (0,0),(1,0),(1,1),(0,1), counterclockwise with Y up, gives -2, halved to
				// -1.
				area += (Polygon.GetX(poly[i])+ Polygon.GetX(poly[ i + 1 ])) * (Polygon.GetY(poly[ i ]) - Polygon.GetY(poly[ i + 1] ));
			}

			// This closing edge joins the last vertex back to the first, so the list need not
			// repeat its start point.
			area += (Polygon.GetX(poly[ count]) + Polygon.GetX(poly[0])) * (Polygon.GetY(poly[ count]) - Polygon.GetY(poly[0]));

			area /= 2;

			return area;
		}

		/// <summary>
		/// Ermittlung des Betrages der Fläche
		/// </summary>
		/// <param name="poly">Polygon</param>
		/// <returns>Fläche des Polygons</returns>
		public static Double PolyArea(IList<Byte[]> poly)
		{
			return Math.Abs(Area(poly));
		}

		/// <summary>
		/// Prüfung der Richtung im oder gegen den Uhrzeigersinn
		/// </summary>
		/// <param name="poly">Polygone</param>
		/// <returns>True wenn im Uhrzeigersinn</returns>
		public static bool IsPolyClockwise(IList<Byte[]> poly)
		{
			// Positive means clockwise with Y pointing up. On a screen with Y pointing down, the
			// visible sense is reversed.
			return Area(poly) > 0;
		}
	}

}
