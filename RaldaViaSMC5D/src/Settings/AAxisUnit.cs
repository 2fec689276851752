namespace RaldaVia.SMC5D.Settings {

	/// <summary>
	/// Supported units for data handling of the A axis.
	/// </summary>
	public enum AAxisUnit {
		/// <summary>
		/// Use millimeters.
		/// </summary>
		AMM,
		/// <summary>
		/// Use grad.
		/// </summary>
		AGrad
	}
}
