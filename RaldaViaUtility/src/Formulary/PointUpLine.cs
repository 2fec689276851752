namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;
	using RaldaVia.Utility.CNC;

	#endregion

	///<summary>
	/// The foot of the perpendicular from a point onto a line.
	/// </summary>
	public static class PointUpLine
	{
		///<summary>
		/// aPoint moved by aDistance (its distance from the line, as the caller measured it)
		/// square onto the line through aFirst and aLast in the XY plane.
		/// </summary>
		public static Polygon Get(Polygon aFirst, Polygon aLast, Polygon aPoint, double aDistance)
		{
			double dx = aLast.X - aFirst.X;
			double dy = aLast.Y - aFirst.Y;
			double length = Math.Sqrt(dx * dx + dy * dy);
			// The unit normal, turned towards the line from the side aPoint lies on.
			double side = Math.Sign(dx * (aPoint.Y - aFirst.Y) - dy * (aPoint.X - aFirst.X));
			Polygon foot = aPoint.Clone();
			foot.X = (float)(aPoint.X + side * dy / length * aDistance);
			foot.Y = (float)(aPoint.Y - side * dx / length * aDistance);
			return foot;
		}
	}
}
