using System;
using System.Collections.Generic;

using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Hpgl
{
	/// <summary>
	/// Turns the HPGL arc (AA, AR) and circle (CI) commands into points, through Formulary.Arc.
	/// Coordinates are plotter units; the vector length (mm) is divided by the unit (mm per plotter
	/// unit) so that it is measured in plotter units too.
	/// </summary>
	public class ArcCircle
	{
		private const int C_Digits = 3;
		private List<Polygon> myList = new List<Polygon>();
		private double myBeginX;
		private double myBeginY;

		public ArcCircle()
		{
		}

		/// <summary>
		/// Arc from the current point aPolygon around the centre aCenterX/aCenterY through
		/// aSweep degrees (positive: counterclockwise), with the pen as it is.
		/// </summary>
		public void CreateAA(Polygon aPolygon, double aCenterX, double aCenterY, double aSweep, ArcDetail aDetail, decimal aVectorLength, double aUnit)
		{
			myList.Clear();
			double myRadius = Math.Sqrt(Math.Pow(aPolygon.X - aCenterX, 2) + Math.Pow(aPolygon.Y - aCenterY, 2));
			double myAngle = Math.Atan2(aPolygon.Y - aCenterY, aPolygon.X - aCenterX) + aSweep * Math.PI / 180.0;
			myBeginX = aCenterX + myRadius * Math.Cos(myAngle);
			myBeginY = aCenterY + myRadius * Math.Sin(myAngle);
			if (Math.Abs(aSweep) >= 360.0)
			{
				myBeginX = aPolygon.X;
				myBeginY = aPolygon.Y;
			}
			Add(aPolygon, aCenterX, aCenterY, myBeginX, myBeginY, aSweep < 0 ? Arc.C_G02 : Arc.C_G03, aDetail, aVectorLength, aUnit, aPolygon.IsDown());
		}

		/// <summary>
		/// Circle of radius aRadius around the current point aPolygon: the pen goes up to the
		/// point at angle 0, draws the circle counterclockwise and goes up back to the centre.
		/// </summary>
		public void CreateCI(Polygon aPolygon, float aRadius, ArcDetail aDetail, decimal aVectorLength, double aUnit)
		{
			myList.Clear();
			Polygon myStart = aPolygon.Clone();
			myStart.X = aPolygon.X + aRadius;
			myStart.SetUp();
			myList.Add(myStart);
			Add(myStart, aPolygon.X, aPolygon.Y, myStart.X, myStart.Y, Arc.C_G03, aDetail, aVectorLength, aUnit, true);
			Polygon myCentre = aPolygon.Clone();
			myCentre.SetUp();
			myList.Add(myCentre);
			myBeginX = aPolygon.X;
			myBeginY = aPolygon.Y;
		}

		private void Add(Polygon aStart, double aCenterX, double aCenterY, double aEndX, double aEndY, int aGxx, ArcDetail aDetail, decimal aVectorLength, double aUnit, bool aDown)
		{
			Arc myArc = new Arc(aDetail, aUnit > 0 ? aVectorLength / (decimal)aUnit : aVectorLength, C_Digits);
			myArc.SetParams(aCenterX, aCenterY, aEndX, aEndY, aStart.Z, aGxx, aStart, false, 0, 0);
			myArc.Create();
			foreach (byte[] myBytes in myArc.PolygonList)
			{
				Polygon myPoint = new Polygon(myBytes);
				if (!aDown)
				{
					myPoint.SetUp();
				}
				myList.Add(myPoint);
			}
		}

		/// <summary>
		/// The points of the last arc or circle, in drawing order.
		/// </summary>
		public List<Polygon> GetArrayList()
		{
			return myList;
		}

		/// <summary>
		/// X where the pen stands after the arc (the circle's centre after CI).
		/// </summary>
		public double BeginX
		{
			get { return myBeginX; }
		}

		/// <summary>
		/// Y where the pen stands after the arc (the circle's centre after CI).
		/// </summary>
		public double BeginY
		{
			get { return myBeginY; }
		}
	}
}
