namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;
	using System.Collections;
	using RaldaVia.Utility.CNC;

	#endregion

	///<summary>
	/// Cuts a line into pieces of one length.
	/// </summary>
	public class Split
	{
		private double myLength;

		///<summary>
		/// The points (Polygon records, byte[]) every aLength along the line from aFirst to
		/// aLast in the XY plane, Z following, and aLast at the end; a line shorter than
		/// aLength gives aLast alone.
		/// </summary>
		public ArrayList GetSplintered(Polygon aFirst, Polygon aLast, float aLength)
		{
			ArrayList list = new ArrayList();
			double dx = aLast.X - aFirst.X;
			double dy = aLast.Y - aFirst.Y;
			myLength = Math.Sqrt(dx * dx + dy * dy);
			for (double at = aLength; aLength > 0 && at < myLength; at += aLength)
			{
				Polygon point = aLast.Clone();
				point.X = (float)(aFirst.X + dx * at / myLength);
				point.Y = (float)(aFirst.Y + dy * at / myLength);
				point.Z = (float)(aFirst.Z + (aLast.Z - aFirst.Z) * at / myLength);
				list.Add(point.ToByteArray());
			}
			list.Add(aLast.ToByteArray());
			return list;
		}

		///<summary>
		/// The length of the line last split.
		/// </summary>
		public double Length
		{
			get { return myLength; }
		}
	}
}
