namespace RaldaVia.SMC5D.Basics {

	/// <summary>
	/// Used to identify an axis or plane to be moved.
	/// </summary>
	public enum MoveAxis {
		/// <summary>
		/// Value 3 is skipped, so these values cannot be used as a dense array index.
		/// </summary>
		X = 0, 
		Y = 1, 
		Z = 2, 
		A = 4, 
        XY = 5, 
		ScanHeightZDepth = 6, 
		MeasureToolZDepth = 7,
		Z2 = 8,
		A2 = 9,
		B = 10,
        None = 100
	}
}
