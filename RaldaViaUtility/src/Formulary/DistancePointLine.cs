namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System.Drawing;

	#endregion

	/// <summary>
	/// Berechnung des Abstandes zwischen Punkt und einer Linie
	/// </summary>
	public class DistancePointLine
	{
		#region	Private Fields

		private	double					myFang;
		/// <summary>
		/// Holds the last distance found near a line. It is written only when ISNearLine returns
		/// true, so after false it keeps the previous value.
		/// </summary>
		private	double					myDistance;
		
		private DistancePointStraightLine	myDistancePointStraightLine	= new DistancePointStraightLine();

		#endregion

		#region	Constructors

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="DistancePointLine"/> Klasse
		/// </summary>
		public DistancePointLine()
		{
		}
				
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="DistancePointLine"/> Klasse
		/// </summary>
		/// <param name="aFang">Fang in der Nähe</param>
		public DistancePointLine(double aFang)
		{
			myFang	= aFang;
		}

		#endregion

		#region	Public Proberties

		/// <summary>
		/// Erhält/Bestimmt den Fang in der Nähe
		/// </summary>
		public double Fang
		{
			get
			{
				return myFang;
			}
			set
			{
				myFang = value;
			}
		}

		/// <summary>
		/// Erhält/Bestimmt den Abstand
		/// </summary>
		public double Distance
		{
			get
			{
				return myDistance;
			}
			set
			{
				myDistance = value;
			}
		}

		#endregion

		/// <summary>
		/// Bestimmung ob die Linie dem Mouse Point nahe ist
		/// </summary>
		/// <param name="aP1">Start Liniepunkt</param>
		/// <param name="aP2">Ende Liniepunkt</param>
		/// <param name="aPoint">P Punkt</param>
		/// <returns>True wenn im der Linie nahe</returns>
		public bool	ISNearLine(PointF aP1, PointF aP2, PointF aPoint)
		{
			PointF	_PMin	= MathEx.GetMinXY(aP1, aP2);
			PointF	_PMax	= MathEx.GetMaxXY(aP1, aP2);

			// The perpendicular distance is computed with the static method, so the instance field
			// above plays no part here.
			double	_Distance	= DistancePointStraightLine.Get(aP1, aP2, aPoint);

			// Strictly below the limit; a distance equal to Fang is rejected. With the default
			// constructor Fang is 0, so nothing is ever near.
			if(_Distance < myFang)
			{
				// The outer region tests use strict comparisons and reach at most Fang beyond the
				// segment's box; the last test also accepts points sharing an X or Y value with an end point.
				if(aPoint.X < _PMin.X && aPoint.X > _PMin.X - myFang &&
					aPoint.Y > _PMin.Y && aPoint.Y < _PMax.Y)
				{
					myDistance = _Distance;
					return true; 
				}
				
				if(aPoint.X > _PMax.X && aPoint.X < _PMax.X + myFang &&
					aPoint.Y > _PMin.Y && aPoint.Y < _PMax.Y)
				{
					myDistance = _Distance;
					return true;
				}
				
				// Mouse Abstand gemessen linke Linepunkt
				if(aPoint.X > _PMin.X && aPoint.X < _PMax.X &&
					aPoint.Y > _PMax.Y && aPoint.Y < _PMax.Y + myFang)
				{
					myDistance = _Distance;
					return true;
				}

				// Mouse Abstand gemessen rechtke Linepunkt
				if(aPoint.X > _PMin.X && aPoint.X < _PMax.X &&
					aPoint.Y < _PMin.Y && aPoint.Y > _PMin.Y - myFang)
				{
					myDistance = _Distance;
					return true;
				}

				// Mouse Abstand gemessen dazwischen liegend
				if(aPoint.X >= _PMin.X && aPoint.X <= _PMax.X &&
					aPoint.Y >= _PMin.Y && aPoint.Y <= _PMax.Y)
				{
					myDistance = _Distance;
					return true;
				}

			}


			return false;
		}
	}

}
