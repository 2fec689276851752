namespace TxtEditor.Indicators
{
	using ActiproSoftware.Text.Tagging;
	using ActiproSoftware.Windows.Controls.SyntaxEditor.Indicators;

	/// <summary>
	/// Keeps the pause indicators (PauseIndicatorTag) of a document; TextControl adds and clears
	/// them through the document's IndicatorManager.
	/// </summary>
	public class PauseIndicatorTagger : IndicatorTagger<PauseIndicatorTag>
	{
		public PauseIndicatorTagger(ICodeDocument aDocument) : base("Pause", aDocument)
		{
		}
	}
}
