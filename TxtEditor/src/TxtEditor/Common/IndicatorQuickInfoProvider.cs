namespace TxtEditor.Common
{
	using System.Linq;
	using ActiproSoftware.Text;
	using ActiproSoftware.Text.Tagging.Implementation;
	using ActiproSoftware.Windows.Controls.SyntaxEditor;
	using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;

	/// <summary>
	/// Shows the content of an indicator (e.g. "Pause created at ...") as a tip when the mouse
	/// rests on its line in the indicator margin.
	/// </summary>
	public class IndicatorQuickInfoProvider : QuickInfoProviderBase
	{
		/// <summary>
		/// The indicator with content on the line under the mouse, or null.
		/// </summary>
		public override object GetContext(EditorView aView, HitTestResult aHitTestResult)
		{
			if (aHitTestResult.Type != HitTestResultType.IndicatorMargin)
			{
				return null;
			}
			return aView.SyntaxEditor.Document.IndicatorManager.GetInstances().FirstOrDefault(i => i.Tag.ContentProvider != null
				&& i.VersionRange.Translate(aView.CurrentSnapshot).StartPosition.Line == aHitTestResult.Position.Line);
		}

		protected override bool RequestSession(EditorView aView, object aContext)
		{
			TagVersionRange<IIndicatorTag> lIndicator = aContext as TagVersionRange<IIndicatorTag>;
			if (lIndicator == null)
			{
				return false;
			}
			QuickInfoSession lSession = new QuickInfoSession();
			lSession.Context = aContext;
			lSession.Content = lIndicator.Tag.ContentProvider.GetContent();
			lSession.Open(aView, lIndicator.VersionRange.Translate(aView.CurrentSnapshot));
			return true;
		}
	}
}
