namespace TxtEditor.Common
{
	using System.Windows.Input;
	using ActiproSoftware.Text;
	using ActiproSoftware.Windows.Controls.SyntaxEditor;
	using ActiproSoftware.Windows.Controls.SyntaxEditor.Indicators;

	/// <summary>
	/// A click with the left button in the indicator margin sets a breakpoint on that line, or
	/// removes the one there (TextControl.IsBreakpointFromLine reads them).
	/// </summary>
	public class DebuggingMouseInputEventSink : IEditorViewMouseInputEventSink
	{
		public void NotifyMouseDown(EditorView aView, MouseButtonEventArgs aArgs)
		{
			if (aArgs.ChangedButton != MouseButton.Left)
			{
				return;
			}
			HitTestResult lResult = aView.SyntaxEditor.HitTest(aArgs.GetPosition(aView.SyntaxEditor));
			if (lResult.Type == HitTestResultType.IndicatorMargin && lResult.Position.Line < aView.CurrentSnapshot.Lines.Count)
			{
				// The breakpoint covers the line from its first non-blank character, like the
				// current statement.
				TextSnapshotLine lLine = aView.CurrentSnapshot.Lines[lResult.Position.Line];
				aView.SyntaxEditor.Document.IndicatorManager.Breakpoints.Toggle(
					new TextSnapshotRange(lLine.Snapshot, lLine.FirstNonWhitespaceCharacterOffset, lLine.EndOffsetIncludingLineTerminator), new BreakpointIndicatorTag());
				aArgs.Handled = true;
			}
		}
	}
}
