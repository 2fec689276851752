namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;
	using RaldaVia.SMC5D.Basics;

	#endregion

	///<summary>
	/// Point with double X and Y: the controller's <see cref="XYPointD"/> under the name the
	/// utility files use.
	/// </summary>
	[Serializable]
	public class PointD : XYPointD
	{
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD"/> Klasse
		/// </summary>
		public PointD()
		{
		}

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD"/> Klasse
		/// </summary>
		/// <param name="aX">X Wert</param>
		/// <param name="aY">Y Wert</param>
		public PointD(double aX, double aY) : base(aX, aY)
		{
		}
	}
}
