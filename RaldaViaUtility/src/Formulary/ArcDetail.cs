namespace RaldaVia.Utility.Formulary
{
	/// <summary>
	/// Ordered steps. The underlying values run from 0 (Low) to 4 (Max); FIXED_CHORDAL_ERR (5) is
	/// for the 3D view's arcs, whose points follow a given chordal error.
	/// </summary>
	public enum ArcDetail
	{
		Low,
		Medium,
		High,
		VeryHigh,
		Max,
		FIXED_CHORDAL_ERR
	}
}
