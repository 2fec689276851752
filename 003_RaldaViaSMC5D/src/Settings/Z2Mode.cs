namespace RaldaVia.SMC5D.Settings {
	/// <summary>
	/// Supported operational modes for the Z2 axis.
	/// </summary>
	public enum Z2Mode {
		/// <summary>
		/// Use the A axis as Z2 axis.
		/// </summary>
		Z2ToA,
		/// <summary>
		/// Use the B axis as Z2 axis.
		/// </summary>
		Z2ToB
	}
}
