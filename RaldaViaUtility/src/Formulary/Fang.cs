namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using RaldaVia.Utility.CNC;

	#endregion

	/// <summary>
	/// Berechnung des Fanges
	/// </summary>
	public class Fang
	{
		#region	Private Fields

		/// <summary>
		/// A shared instance, since Distance keeps no state.
		/// </summary>
		private Distance	myDistance = new Distance();

		#endregion

		#region	Constructors

		///<summary>
		/// Initialisiert eine neue Instanz der <see cref="Fang"/> Klasse
		/// </summary>
		public Fang()
		{
		}

		#endregion

		#region	Public Methods

		/// <summary>
		/// Bestimmung des Fanges
		/// </summary>
		/// <param name="aPolygonFirst">Erster Polygon</param>
		/// <param name="aPolygonNext">Zweiter Polygon</param>
		/// <param name="aFangArea">Fang Gebiet</param>
		/// <returns>True wenn im Fang</returns>
		public bool IsFang(Polygon aPolygonFirst, Polygon aPolygonNext, double aFangArea)
		{
			// The limit is inclusive: points exactly aFangArea apart count as caught.
			if(myDistance.Get(aPolygonFirst, aPolygonNext) <= aFangArea)
			{
				return true;
			}

			return false;
		}
		#endregion
	}

}
