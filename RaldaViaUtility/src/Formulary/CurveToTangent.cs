/*
 * Computes a circle centre that lies on the normal to the line aFirst→aLast through aFirst, at a
 * radius chosen so that aLocation lies on the circle, and records which of the two normals was
 * used. GetCentre first measures the angles of the line and of the chord to aLocation against the
 * X axis. It then picks one of twelve combinations: four directions of the line, each with three
 * quadrants of aLocation around aFirst. Each combination derives an angle Beta, the radius from
 * it, and an offset from aFirst along one normal. The chosen side is kept in a field that Turn
 * exposes, so Turn only reflects the most recent GetCentre call.
 */
namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;

	#endregion

	///<summary>
	/// Formular zur Ermittlung des Mittelpunktes einer Circelline für das erstzeichen nach einem Angleich der einen Tangenten Tan 1L
	/// </summary>
	public class CurveToTangent
	{
		#region	Private Fields

		/// <summary>
		/// False on entry to every GetCentre call; set true only by branches that use the clockwise
		/// normal of the line direction (Y-up frame).
		/// </summary>
		private	bool	myTurn	= false;

		#endregion

		#region	Constructors/Destructor

		///<summary>
		/// Initialisiert eine neue Instanz der <see cref="CurveToTangent"/> Klasse
		/// </summary>
		public CurveToTangent()
		{
		}

		#endregion

		#region	Public Methods

		/// <summary>
		/// Ermittlung des Mittelpunktes
		/// </summary>
		/// <param name="aFirst">Beginn der Geraden vor der Circelline</param>
		/// <param name="aLast">Ende der Geraden vor der Circelline</param>
		/// <param name="aLocation">Eingabepunkt des Mouse Ablagepunktes für den Radius</param>
		/// <returns>Berechneter Mittelpunkt von Radius und Strecke</returns>
		public PointD GetCentre(PointD aFirst, PointD aLast, PointD aLocation)
		{
			// Filled in and returned only by a matching branch; when none matches, the method
			// returns null instead.
			PointD _P = new PointD();

			// Chord length from aFirst to aLocation; with radius R and Beta the angle between
			// chord and normal, Distance = 2·R·cos(Beta), which every branch solves for R.
			double _Distance	= Math.Sqrt((aLocation.Y - aFirst.Y) * (aLocation.Y  - aFirst.Y) +
											(aLocation.X - aFirst.X) * (aLocation.X - aFirst.X));
			// If aFirst equals aLast this is 0, Alpha1 becomes NaN through 0/0 in double
			// arithmetic, and a matching branch returns NaN coordinates instead of throwing.
			double _StraightLineLength	= Math.Sqrt((aLast.Y - aFirst.Y) * (aLast.Y  - aFirst.Y) +
												(aLast.X - aFirst.X) * (aLast.X - aFirst.X));

			// Math.Abs folds the line angle into 0..π/2, and the sign tests below restore its
			// direction; e.g. aFirst (0,0), aLast (10,0) gives Alpha1 = acos(10/10) = 0.
			double _Alpha1	= Math.Acos(Math.Abs(aLast.X - aFirst.X) / _StraightLineLength);
			// Same folded angle for the chord; e.g. aLocation (−3,4) gives Distance 5 and Alpha2 =
			// acos(3/5) ≈ 0.9273. aLocation equal to aFirst gives NaN here but fails every strict
			// quadrant test, so null results.
			double _Alpha2	= Math.Acos(Math.Abs(aFirst.X - aLocation.X) / _Distance);
			double _Beta	= 0;
			myTurn = false;

			double _R;

			// Line pointing into the first quadrant. The four direction tests use >= and <=, so a
			// line with a zero X or Y step fits two blocks, and a location the first block does
			// not match is tried in the next block that fits.
			if(aLast.X - aFirst.X >= 0 && aLast.Y - aFirst.Y >= 0)
			{
				// Location tests use strict signs, so a location level with aFirst or straight
				// above or below it matches nothing here. Each block handles three location
				// quadrants but not the one the line itself points into.
				if(aLocation.X - aFirst.X < 0 && aLocation.Y - aFirst.Y > 0)
				{
					// The nested angle test picks the expression for Beta, the angle between chord
					// and normal; Math.Abs keeps Beta non-negative.
					if(_Alpha2 > ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(_Alpha2 + _Alpha1 - Math.PI / 2);

						// Beta under 0.01 rad is raised to 0.01, so R never drops below Distance /
						// 2 / cos(0.01); Distance 5 gives at least about 2.5001.
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}
						
						// Offsets along (−sin Alpha1, cos Alpha1), because cos(π/2 − Alpha1) = sin
						// Alpha1; this is the line direction turned a quarter counterclockwise, so
						// Turn stays false.
						_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					// Worked case: aFirst (0,0), aLast (10,0), aLocation (−3,4) give Beta = |π/2 −
					// 0 − 0.9273| ≈ 0.6435, cos Beta = 0.8, R = 5 / 2 / 0.8 = 3.125 and centre (0,
					// 3.125), whose distance to (−3,4) is also 3.125.
					_Beta = Math.Abs(Math.PI / 2 - _Alpha1 - _Alpha2);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X < 0 && aLocation.Y - aFirst.Y < 0)
				{
					// aLocation lies in the third quadrant relative to aFirst; comparing Alpha2
					// with Alpha1 tells on which side of the line's backward extension it falls,
					// and so which normal is used.
					if(_Alpha2 < _Alpha1)
					{
						_Beta = Math.Abs(Math.PI / 2 - _Alpha1 + _Alpha2);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(_Alpha2 - _Alpha1 - Math.PI / 2);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					// The opposite normal, (sin Alpha1, −cos Alpha1), is the clockwise quarter
					// turn of the line direction and is flagged by Turn.
					myTurn = true;
					_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X > 0 && aLocation.Y - aFirst.Y < 0)
				{
					if(_Alpha2 > ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(_Alpha2 - (Math.PI / 2) + _Alpha1);

						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						myTurn = true;
						_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					// Worked case: the same line with aLocation (3,−4) reaches here with Beta ≈
					// 0.6435 and R = 3.125, giving centre (0, −3.125) and Turn true.
					_Beta = Math.Abs(Math.PI / 2 - _Alpha1 - _Alpha2);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					myTurn = true;
					_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}
			}
			

			
			// Line pointing into the second quadrant: normal (−sin Alpha1, −cos Alpha1) keeps Turn
			// false, and (sin Alpha1, cos Alpha1) sets it.
			if(aLast.X - aFirst.X <= 0 && aLast.Y - aFirst.Y >= 0)
			{
				if(aLocation.X - aFirst.X < 0 && aLocation.Y - aFirst.Y < 0)
				{
					if(_Alpha2 < ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(Math.PI / 2 - _Alpha1 - _Alpha2);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(_Alpha2 - (Math.PI / 2) + _Alpha1);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X > 0 && aLocation.Y - aFirst.Y < 0)
				{
					if(_Alpha2 > _Alpha1)
					{
						_Beta = Math.Abs(Math.PI / 2 - _Alpha2 + _Alpha1);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(_Alpha2 + Math.PI / 2 - _Alpha1);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					myTurn = true;
					_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X > 0 && aLocation.Y - aFirst.Y > 0)
				{
					if(_Alpha2 < ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(Math.PI / 2 - _Alpha2 - _Alpha1);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						myTurn = true;
						_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					
					_Beta = Math.Abs(_Alpha2 - (Math.PI / 2) + _Alpha1);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					myTurn = true;
					_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}
			}
			



			// Third-quadrant direction: normal (sin Alpha1, −cos Alpha1) keeps Turn false, and
			// (−sin Alpha1, cos Alpha1) sets it.
			if(aLast.X - aFirst.X <= 0 && aLast.Y - aFirst.Y <= 0)
			{
				if(aLocation.X - aFirst.X > 0 && aLocation.Y - aFirst.Y < 0)
				{
					if(_Alpha2 > ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(_Alpha2 - (Math.PI / 2) + _Alpha1);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(Math.PI / 2 - _Alpha1 - _Alpha2);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X > 0 && aLocation.Y - aFirst.Y > 0)
				{
					if(_Alpha2 < _Alpha1)
					{
						_Beta = Math.Abs(_Alpha2 + Math.PI / 2 - _Alpha1);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(_Alpha1 + Math.PI / 2 - _Alpha2);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					myTurn = true;
					_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X < 0 && aLocation.Y - aFirst.Y > 0)
				{
					if(_Alpha2 > ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(_Alpha2 - (Math.PI / 2) + _Alpha1);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						myTurn = true;
						_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(Math.PI / 2 - _Alpha1 - _Alpha2);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					myTurn = true;
					_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}
			}
			



			// Fourth-quadrant direction: normal (sin Alpha1, cos Alpha1) keeps Turn false, and
			// (−sin Alpha1, −cos Alpha1) sets it.
			if(aLast.X - aFirst.X >= 0 && aLast.Y - aFirst.Y <= 0)
			{
				if(aLocation.X - aFirst.X > 0 && aLocation.Y - aFirst.Y > 0)
				{
					if(_Alpha2 < ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(Math.PI / 2 - _Alpha1 - _Alpha2);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(_Alpha2 - (Math.PI / 2) + _Alpha1);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X < 0 && aLocation.Y - aFirst.Y > 0)
				{
					if(_Alpha2 > _Alpha1)
					{
						_Beta = Math.Abs(Math.PI / 2 - _Alpha2 + _Alpha1);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						_P.X = aFirst.X + _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y + _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(_Alpha2 + Math.PI / 2 - _Alpha1);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					myTurn = true;
					_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}

				if(aLocation.X - aFirst.X < 0 && aLocation.Y - aFirst.Y < 0)
				{
					if(_Alpha2 < ((Math.PI / 2)-_Alpha1))
					{
						_Beta = Math.Abs(Math.PI / 2 - _Alpha1 - _Alpha2);
						
						if(_Beta < 0.01)
						{
							_R = _Distance / 2 / Math.Cos(0.01);
						}
						else
						{
							_R = _Distance / 2 / Math.Cos(_Beta);
						}

						myTurn = true;
						_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
						_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

						return _P;
					}

					_Beta = Math.Abs(_Alpha2 - (Math.PI / 2) + _Alpha1);

					if(_Beta < 0.01)
					{
						_R = _Distance / 2 / Math.Cos(0.01);
					}
					else
					{
						_R = _Distance / 2 / Math.Cos(_Beta);
					}

					myTurn = true;
					_P.X = aFirst.X - _R * Math.Cos((Math.PI / 2) - _Alpha1);
					_P.Y = aFirst.Y - _R * Math.Sin((Math.PI / 2) - _Alpha1);

					return _P;
				}
			}

			// Reached when aLocation matches no branch: on an axis through aFirst, on aFirst
			// itself, or, for a line with non-zero X and Y steps, in the quadrant the line points
			// into. Turn is then false.
			return null;

		}

		#endregion

		#region	Public Proberties

		/// <summary>
		/// Each GetCentre call overwrites this value, so read it after the call whose centre it
		/// describes.
		/// </summary>
		public bool Turn
		{
			get
			{
				return myTurn;
			}
		}
		
		#endregion
	}

}
