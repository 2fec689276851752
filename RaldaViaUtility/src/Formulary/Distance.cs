namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;
    using System.Drawing;
	using RaldaVia.Utility.CNC;

	#endregion

	///<summary>
	/// Berechnung der Distanz
	/// </summary>
	public class Distance
	{
		#region	Constructors/Destructor

		///<summary>
		/// Initialisiert eine neue Instanz der <see cref="Distance"/> Klasse
		/// </summary>
		public Distance()
		{
		}

		#endregion

		#region	Public Methods

		/// <summary>
		/// Schätzt den Abstand zwischen zwei Punkten
		/// </summary>
		/// <param name="aFirst">Startpunkt</param>
		/// <param name="aTwo">Endpunkt</param>
		/// <returns>Abstand zwischen zwei Punkten</returns>
		public double Get(PointF aFirst, PointF aTwo)
		{
			// Plain Euclidean distance. Example: (0,0) to (3,4) gives 5.
			return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
		}

		/// <summary>
		/// Schätzt den Abstand zwischen zwei Punkten
		/// </summary>
		/// <param name="aFirst">Startpunkt</param>
		/// <param name="aTwo">Endpunkt</param>
		/// <returns>Abstand zwischen zwei Punkten</returns>
		public double Get(Polygon aFirst, Polygon aTwo)
		{
			// Uses only X and Y of the polygon points; any other coordinates are ignored.
			return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
		}

		/// <summary>
		/// Schätzt den Abstand zwischen zwei Punkten
		/// </summary>
		/// <param name="aFirst">Startpunkt</param>
		/// <param name="aTwo">Endpunkt</param>
		/// <returns>Abstand zwischen zwei Punkten</returns>
		public double Get(PointF aFirst, Polygon aTwo)
		{
			return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
		}

		/// <summary>
		/// Schätzt den Abstand zwischen zwei Punkten
		/// </summary>
		/// <param name="aFirst">Startpunkt</param>
		/// <param name="aTwo">Endpunkt</param>
		/// <returns>Abstand zwischen zwei Punkten</returns>
		public double Get(System.Drawing.Point aFirst, System.Drawing.Point aTwo)
		{
			// The coordinate differences are computed in int before squaring in double.
			return Math.Sqrt(Math.Pow(aFirst.X - aTwo.X, 2) + Math.Pow(aFirst.Y - aTwo.Y, 2));
		}

		#endregion
	}

}
