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
		Z2ToB,
		/// <summary>
		/// No Z2 assignment: the A axis is watched as Z2.
		/// </summary>
		Undef,
		/// <summary>
		/// The A axis runs parallel to Z, in millimetres.
		/// </summary>
		Parallel
	}
}
