namespace RaldaVia.Utility.Formulary
{
	/// <summary>
	/// Ordered steps. The underlying values run from 0 (Low) to 4 (Max).
	/// </summary>
	public enum ArcDetail
	{
		Low,
		Medium,
		High,
		VeryHigh,
		Max
	}
}
