using System;
using System.Drawing;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// Turns the points of a list about a centre, both in file units.
	/// </summary>
	public class Rotate
	{
		private CncEditor myCncEditor;

		public Rotate(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		/// <summary>
		/// Turns every entry's X/Y by aAngle degrees about aCentre, to the left (counter-clockwise)
		/// or to the right; entries without a value (-1E+30) stay. Drills and vectors are single
		/// points each, so aDrills changes nothing in the turn.
		/// </summary>
		public void RotateList(PolygonList aList, PointF aCentre, int aAngle, bool aLeft, bool aDrills)
		{
			double angle = aAngle * Math.PI / 180.0;
			if (!aLeft)
			{
				angle = -angle;
			}
			double cos = Math.Cos(angle);
			double sin = Math.Sin(angle);

			foreach (byte[] line in aList.List)
			{
				float x = Polygon.GetX(line);
				float y = Polygon.GetY(line);
				if (x == Polygon.C_NotUsedValue || y == Polygon.C_NotUsedValue)
				{
					continue;
				}
				double dx = x - aCentre.X;
				double dy = y - aCentre.Y;
				Polygon.SetX(line, (float)(aCentre.X + dx * cos - dy * sin));
				Polygon.SetY(line, (float)(aCentre.Y + dx * sin + dy * cos));
			}
			aList.UpdateMinMax();
		}
	}
}
