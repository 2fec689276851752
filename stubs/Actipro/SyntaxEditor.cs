// Stand-in for Actipro SyntaxEditor for WPF (ActiproSoftware.Windows.Controls.SyntaxEditor.*: the
// editor control, its document, view, indicators, highlighting registry and IntelliPrompt), used
// by 009's TextControl: plain, the called members only. The document keeps, loads and saves its
// text and indicators; nothing is drawn, printed, highlighted or popped up.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using ActiproSoftware.Text;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Searching;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Indicators;
using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
	/// <summary>
	/// The editor control: one document shown in one view.
	/// </summary>
	public class SyntaxEditor : Control
	{
		public SyntaxEditor()
		{
			Document = new EditorDocument();
			ActiveView = new EditorView(this);
			Caret = new Caret();
		}

		public bool IsDefaultContextMenuEnabled { get; set; } = true;

		public EditorDocument Document { get; }

		public EditorView ActiveView { get; }

		public Caret Caret { get; }

		public event RoutedEventHandler DocumentParseDataChanged;

		/// <summary>
		/// No printer dialog is shown.
		/// </summary>
		public void ShowPrintDialog()
		{
		}

		/// <summary>
		/// What lies at a point of the control: the text at the caret's line.
		/// </summary>
		public HitTestResult HitTest(Point aPoint)
		{
			// aPoint is ignored in this stub, so the result is always Text at the caret position
			// and never IndicatorMargin. Actipro hit-tests the point against the control's layout.
			return new HitTestResult(HitTestResultType.Text, Caret.Position);
		}

		internal void RaiseParseDataChanged()
		{
			DocumentParseDataChanged?.Invoke(this, new RoutedEventArgs());
		}
	}

	public static class EditorCommands
	{
		public static readonly RoutedCommand RequestIntelliPromptAutoComplete = new RoutedCommand("RequestIntelliPromptAutoComplete", typeof(SyntaxEditor));
	}

	public class Caret
	{
		public TextPosition Position { get; set; }
	}

	public enum HitTestResultType
	{
		None,
		Text,
		IndicatorMargin
	}

	public class HitTestResult
	{
		public HitTestResult(HitTestResultType aType, TextPosition aPosition)
		{
			Type = aType;
			Position = aPosition;
		}

		public HitTestResultType Type { get; }

		public TextPosition Position { get; }
	}

	/// <summary>
	/// Mouse events of a view handed to a language service.
	/// </summary>
	public interface IEditorViewMouseInputEventSink
	{
		void NotifyMouseDown(EditorView aView, MouseButtonEventArgs aArgs);
	}

	/// <summary>
	/// A line as a view shows it.
	/// </summary>
	public interface IEditorViewLine
	{
	}

	public interface IIndicatorTag : ITag
	{
		IContentProvider ContentProvider { get; set; }
	}

	/// <summary>
	/// An indicator that highlights its text with a classification and draws a glyph in the
	/// indicator margin.
	/// </summary>
	public abstract class IndicatorClassificationTagBase : IIndicatorTag
	{
		public IContentProvider ContentProvider { get; set; }

		public abstract IClassificationType ClassificationType { get; }

		public abstract FrameworkElement CreateGlyph(IEditorViewLine aViewLine, TagSnapshotRange<IIndicatorTag> aTagRange, Rect aBounds);
	}

	public enum EditorSearchScope
	{
		Document,
		Selection
	}

	public interface IEditorSearchOptions : ISearchOptions
	{
		EditorSearchScope Scope { get; set; }
	}

	/// <summary>
	/// The text of the editor, with its language, undo history and indicators.
	/// </summary>
	public class EditorDocument : ICodeDocument
	{
		private TextSnapshot mySnapshot = new TextSnapshot("");
		private IParseData myParseData;

		public EditorDocument()
		{
			IndicatorManager = new IndicatorManager(this);
		}

		public ISyntaxLanguage Language { get; set; }

		public PropertyDictionary Properties { get; } = new PropertyDictionary();

		public TextSnapshot CurrentSnapshot { get { return mySnapshot; } }

		public UndoHistory UndoHistory { get; } = new UndoHistory();

		public IndicatorManager IndicatorManager { get; }

		public string HeaderText { get; private set; }

		public string FooterText { get; private set; }

		public IParseData ParseData
		{
			get { return myParseData; }
			set { myParseData = value; }
		}

		public void SetHeaderAndFooterText(string aHeader, string aFooter)
		{
			HeaderText = aHeader;
			FooterText = aFooter;
		}

		public void SetText(string aText)
		{
			Change(aText ?? "");
		}

		public void InsertText(ITextChangeType aType, int aOffset, string aText)
		{
			Change(mySnapshot.Text.Insert(aOffset, aText));
		}

		public void DeleteText(ITextChangeType aType, int aOffset, int aLength)
		{
			Change(mySnapshot.Text.Remove(aOffset, Math.Min(aLength, mySnapshot.Text.Length - aOffset)));
		}

		public void AppendText(ITextChangeType aType, string aText)
		{
			Change(mySnapshot.Text + aText);
		}

		public void LoadFile(string aFile, Encoding aEncoding)
		{
			Change(File.ReadAllText(aFile, aEncoding));
		}

		public void SaveFile(string aFile, Encoding aEncoding, LineTerminator aTerminator)
		{
			string text = mySnapshot.Text.Replace("\r\n", "\n");
			File.WriteAllText(aFile, aTerminator == LineTerminator.CarriageReturnNewline ? text.Replace("\n", "\r\n") : text, aEncoding);
		}

		private void Change(string aText)
		{
			UndoHistory.Push(mySnapshot.Text, aText, t => mySnapshot = new TextSnapshot(t));
			mySnapshot = new TextSnapshot(aText);
		}
	}

	/// <summary>
	/// The texts before each change, to go back and forth between.
	/// </summary>
	public class UndoHistory
	{
		private readonly Stack<string> myUndo = new Stack<string>();
		private readonly Stack<string> myRedo = new Stack<string>();
		private Action<string> mySet;
		private string myCurrent = "";

		internal void Push(string aBefore, string aAfter, Action<string> aSet)
		{
			myUndo.Push(aBefore);
			myRedo.Clear();
			myCurrent = aAfter;
			mySet = aSet;
		}

		public void Undo()
		{
			if (myUndo.Count > 0)
			{
				myRedo.Push(myCurrent);
				myCurrent = myUndo.Pop();
				mySet(myCurrent);
			}
		}

		public void Redo()
		{
			if (myRedo.Count > 0)
			{
				myUndo.Push(myCurrent);
				myCurrent = myRedo.Pop();
				mySet(myCurrent);
			}
		}
	}

	/// <summary>
	/// The view of the document: selection, clipboard, scrolling and search.
	/// </summary>
	public class EditorView
	{
		internal EditorView(SyntaxEditor aEditor)
		{
			SyntaxEditor = aEditor;
			Selection = new Selection(this);
			Scroller = new Scroller();
			Searcher = new Searcher(this);
		}

		public SyntaxEditor SyntaxEditor { get; }

		public Selection Selection { get; }

		public Scroller Scroller { get; }

		public Searcher Searcher { get; }

		public TextSnapshot CurrentSnapshot { get { return SyntaxEditor.Document.CurrentSnapshot; } }

		public string SelectedText
		{
			get { return CurrentSnapshot.Text.Substring(Selection.StartOffset, Selection.EndOffset - Selection.StartOffset); }
		}

		public void DeleteSelectedText(ITextChangeType aType)
		{
			SyntaxEditor.Document.DeleteText(aType, Selection.StartOffset, Selection.EndOffset - Selection.StartOffset);
			Selection.EndOffset = Selection.StartOffset;
		}

		public void CopyToClipboard()
		{
			Clipboard.SetText(SelectedText);
		}

		public void CutToClipboard()
		{
			CopyToClipboard();
			DeleteSelectedText(TextChangeTypes.AutoComplete);
		}

		public void PasteFromClipboard()
		{
			DeleteSelectedText(TextChangeTypes.AutoComplete);
			SyntaxEditor.Document.InsertText(TextChangeTypes.AutoComplete, Selection.StartOffset, Clipboard.GetText());
		}
	}

	/// <summary>
	/// The selected offsets.
	/// </summary>
	public class Selection
	{
		private readonly EditorView myView;

		internal Selection(EditorView aView)
		{
			myView = aView;
		}

		public int StartOffset { get; set; }

		public int EndOffset { get; set; }

		/// <summary>
		/// Selects from the caret to the end of its line.
		/// </summary>
		public void SelectToLineEnd()
		{
			TextPosition caret = myView.SyntaxEditor.Caret.Position;
			TextSnapshotLine line = myView.CurrentSnapshot.Lines[Math.Min(caret.Line, myView.CurrentSnapshot.Lines.Count - 1)];
			StartOffset = Math.Min(line.StartOffset + caret.Character, line.EndOffset);
			EndOffset = line.EndOffset;
		}
	}

	public class Scroller
	{
		/// <summary>
		/// Does nothing in this stub. Actipro scrolls the view until the position is visible,
		/// centring it when aCenter is true.
		/// </summary>
		public void ScrollIntoView(TextPosition aPosition, bool aCenter)
		{
		}
	}

	/// <summary>
	/// The ranges a search found.
	/// </summary>
	public class SearchResultSet : ISearchResultSet
	{
		public IList<TextSnapshotRange> Results { get; } = new List<TextSnapshotRange>();
	}

	/// <summary>
	/// Finds and replaces plain text in the view's document, from the selection on.
	/// </summary>
	public class Searcher
	{
		private readonly EditorView myView;

		internal Searcher(EditorView aView)
		{
			myView = aView;
		}

		public ISearchResultSet FindNext(IEditorSearchOptions aOptions)
		{
			SearchResultSet set = new SearchResultSet();
			string text = myView.CurrentSnapshot.Text;
			StringComparison comparison = aOptions.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			int found = aOptions.SearchUp
				? (myView.Selection.StartOffset > 0 ? text.LastIndexOf(aOptions.FindText, myView.Selection.StartOffset - 1, comparison) : -1)
				: text.IndexOf(aOptions.FindText, myView.Selection.EndOffset, comparison);
			if (found != -1)
			{
				set.Results.Add(new TextSnapshotRange(myView.CurrentSnapshot, found, found + aOptions.FindText.Length));
				myView.Selection.StartOffset = found;
				myView.Selection.EndOffset = found + aOptions.FindText.Length;
			}
			return set;
		}

		public ISearchResultSet ReplaceNext(IEditorSearchOptions aOptions)
		{
			if (string.Equals(myView.SelectedText, aOptions.FindText, aOptions.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase))
			{
				myView.DeleteSelectedText(TextChangeTypes.AutoComplete);
				myView.SyntaxEditor.Document.InsertText(TextChangeTypes.AutoComplete, myView.Selection.StartOffset, aOptions.ReplaceText);
				myView.Selection.EndOffset = myView.Selection.StartOffset + aOptions.ReplaceText.Length;
			}
			return FindNext(aOptions);
		}

		public ISearchResultSet ReplaceAll(IEditorSearchOptions aOptions)
		{
			SearchResultSet set = new SearchResultSet();
			myView.Selection.StartOffset = myView.Selection.EndOffset = 0;
			for (ISearchResultSet next = FindNext(aOptions); next.Results.Count > 0; next = FindNext(aOptions))
			{
				set.Results.Add(next.Results[0]);
				myView.DeleteSelectedText(TextChangeTypes.AutoComplete);
				myView.SyntaxEditor.Document.InsertText(TextChangeTypes.AutoComplete, myView.Selection.StartOffset, aOptions.ReplaceText);
				myView.Selection.StartOffset = myView.Selection.EndOffset = myView.Selection.StartOffset + aOptions.ReplaceText.Length;
			}
			return set;
		}
	}
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting
{
	/// <summary>
	/// The colours of a classification.
	/// </summary>
	public interface IHighlightingStyle
	{
		Brush Background { get; set; }
		Brush Foreground { get; set; }
	}

	/// <summary>
	/// The highlighting style of each classification, shared by every editor.
	/// </summary>
	public class AmbientHighlightingStyleRegistry
	{
		public static readonly AmbientHighlightingStyleRegistry Instance = new AmbientHighlightingStyleRegistry();
		private readonly Dictionary<IClassificationType, IHighlightingStyle> myStyles = new Dictionary<IClassificationType, IHighlightingStyle>();

		public IHighlightingStyle this[IClassificationType aType]
		{
			get
			{
				IHighlightingStyle style;
				return myStyles.TryGetValue(aType, out style) ? style : null;
			}
		}

		public void Register(IClassificationType aType, IHighlightingStyle aStyle)
		{
			myStyles[aType] = aStyle;
		}
	}

	/// <summary>
	/// The classifications of the editor's own display items (e.g. the current line).
	/// </summary>
	public class DisplayItemClassificationTypeProvider
	{
		public IClassificationType CurrentLine { get; } = new Text.Implementation.ClassificationType("CurrentLine");

		public void RegisterAll()
		{
			AmbientHighlightingStyleRegistry.Instance.Register(CurrentLine, new Implementation.HighlightingStyle());
		}
	}
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation
{
	public class HighlightingStyle : IHighlightingStyle
	{
		public Brush Background { get; set; }

		public Brush Foreground { get; set; }
	}
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Indicators
{
	using ActiproSoftware.Text.Tagging;
	using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;

	public class BreakpointIndicatorTag : IIndicatorTag
	{
		public IContentProvider ContentProvider { get; set; }
	}

	public class CurrentStatementIndicatorTag : IIndicatorTag
	{
		public IContentProvider ContentProvider { get; set; }
	}

	/// <summary>
	/// Keeps the indicators of one kind in a document.
	/// </summary>
	public class IndicatorTagger<T> : ITagger<T> where T : IIndicatorTag
	{
		private readonly List<TagVersionRange<IIndicatorTag>> myInstances = new List<TagVersionRange<IIndicatorTag>>();

		public IndicatorTagger(string aKey, ICodeDocument aDocument)
		{
			Key = aKey;
			Document = aDocument;
		}

		public string Key { get; }

		public ICodeDocument Document { get; }

		public void Add(TextSnapshotRange aRange, T aTag)
		{
			myInstances.Add(new TagVersionRange<IIndicatorTag>(aRange, aTag));
		}

		public void Clear()
		{
			myInstances.Clear();
		}

		public IEnumerable<TagVersionRange<IIndicatorTag>> GetInstances()
		{
			return myInstances.ToArray();
		}

		/// <summary>
		/// Removes the indicator on aRange's first line, or adds a new one there.
		/// </summary>
		public void Toggle(TextSnapshotRange aRange, T aTag)
		{
			if (myInstances.RemoveAll(i => i.VersionRange.Translate(aRange.Snapshot).StartPosition.Line == aRange.StartPosition.Line) == 0)
			{
				Add(aRange, aTag);
			}
		}
	}

	public class CurrentStatementIndicatorTagger : IndicatorTagger<CurrentStatementIndicatorTag>
	{
		public CurrentStatementIndicatorTagger(ICodeDocument aDocument) : base("CurrentStatement", aDocument)
		{
		}

		/// <summary>
		/// The one current statement: replaces any other.
		/// </summary>
		public void SetInstance(TextSnapshotRange aRange)
		{
			Clear();
			Add(aRange, new CurrentStatementIndicatorTag());
		}
	}

	public class BreakpointIndicatorTagger : IndicatorTagger<BreakpointIndicatorTag>
	{
		public BreakpointIndicatorTagger(ICodeDocument aDocument) : base("Breakpoint", aDocument)
		{
		}
	}

	/// <summary>
	/// The document's indicator taggers: breakpoints, the current statement and those added by
	/// type.
	/// </summary>
	public class IndicatorManager
	{
		private readonly ICodeDocument myDocument;
		private readonly Dictionary<Type, object> myTaggers = new Dictionary<Type, object>();

		internal IndicatorManager(ICodeDocument aDocument)
		{
			myDocument = aDocument;
			CurrentStatement = new CurrentStatementIndicatorTagger(aDocument);
			Breakpoints = new BreakpointIndicatorTagger(aDocument);
		}

		public CurrentStatementIndicatorTagger CurrentStatement { get; }

		public BreakpointIndicatorTagger Breakpoints { get; }

		public void Add<TTagger, TTag>(TextSnapshotRange aRange, TTag aTag) where TTagger : IndicatorTagger<TTag> where TTag : IIndicatorTag
		{
			Tagger<TTagger, TTag>().Add(aRange, aTag);
		}

		public void Clear<TTagger, TTag>() where TTagger : IndicatorTagger<TTag> where TTag : IIndicatorTag
		{
			Tagger<TTagger, TTag>().Clear();
		}

		/// <summary>
		/// Every indicator of every tagger.
		/// </summary>
		public IEnumerable<TagVersionRange<IIndicatorTag>> GetInstances()
		{
			return CurrentStatement.GetInstances().Concat(Breakpoints.GetInstances())
				.Concat(myTaggers.Values.SelectMany(t => (IEnumerable<TagVersionRange<IIndicatorTag>>)t.GetType().GetMethod("GetInstances").Invoke(t, null)));
		}

		private TTagger Tagger<TTagger, TTag>() where TTagger : IndicatorTagger<TTag> where TTag : IIndicatorTag
		{
			object tagger;
			if (!myTaggers.TryGetValue(typeof(TTagger), out tagger))
			{
				tagger = Activator.CreateInstance(typeof(TTagger), myDocument);
				myTaggers[typeof(TTagger)] = tagger;
			}
			return (TTagger)tagger;
		}
	}
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
	/// <summary>
	/// Makes the content of a tip.
	/// </summary>
	public interface IContentProvider
	{
		object GetContent();
	}

	public interface IImageSourceProvider
	{
		ImageSource GetImageSource();
	}

	[Flags]
	public enum CompletionMatchOptions
	{
		None = 0,
		UseAcronyms = 1
	}

	public interface ICompletionItem
	{
		string Text { get; }
	}

	public class CompletionSelection
	{
		public CompletionSelection(ICompletionItem aItem)
		{
			Item = aItem;
		}

		public ICompletionItem Item { get; }
	}

	public interface ICompletionSession
	{
		event CancelEventHandler Committing;
		CompletionSelection Selection { get; }
	}
}

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
	public enum CommonImage
	{
		FieldPublic
	}

	public class CommonImageSourceProvider : IImageSourceProvider
	{
		public CommonImageSourceProvider(CommonImage aImage)
		{
			Image = aImage;
		}

		public CommonImage Image { get; }

		public ImageSource GetImageSource()
		{
			// Always null in this stub. Actipro gives the image that belongs to the CommonImage.
			return null;
		}
	}

	public class DirectContentProvider : IContentProvider
	{
		private readonly object myContent;

		public DirectContentProvider(object aContent)
		{
			myContent = aContent;
		}

		public object GetContent()
		{
			return myContent;
		}
	}

	public class PlainTextContentProvider : DirectContentProvider
	{
		public PlainTextContentProvider(string aText) : base(aText)
		{
		}
	}

	public class CompletionItem : ICompletionItem
	{
		/// <summary>
		/// aAutoCompletePreText and aAutoCompletePostText are dropped in this stub. Actipro keeps
		/// them as the text put before and after the caret when the item is committed.
		/// </summary>
		public CompletionItem(string aText, IImageSourceProvider aImage, IContentProvider aDescription, string aAutoCompletePreText, string aAutoCompletePostText)
		{
			Text = aText;
			ImageSourceProvider = aImage;
			DescriptionProvider = aDescription;
		}

		public string Text { get; }

		public IImageSourceProvider ImageSourceProvider { get; }

		public IContentProvider DescriptionProvider { get; }
	}

	/// <summary>
	/// The completion list: opening it selects the only item that fits, or the first; Commit
	/// raises Committing with that selection.
	/// </summary>
	public class CompletionSession : ICompletionSession
	{
		public bool CanCommitWithoutPopup { get; set; }

		public CompletionMatchOptions MatchOptions { get; set; }

		public IList<ICompletionItem> Items { get; } = new List<ICompletionItem>();

		public CompletionSelection Selection { get; private set; }

		public event CancelEventHandler Committing;

		public void Open(EditorView aView)
		{
			// MatchOptions and the text at the caret are ignored here: the selection is simply the
			// first item, or null when there are none. Actipro matches the typed text against the
			// items.
			Selection = Items.Count > 0 ? new CompletionSelection(Items[0]) : null;
			if (CanCommitWithoutPopup && Items.Count == 1)
			{
				Commit();
			}
		}

		public void Commit()
		{
			// Only raises Committing in this stub: a Cancel set by a handler changes nothing, and
			// no text is inserted. Actipro inserts the selected item's text unless the commit is
			// cancelled.
			Committing?.Invoke(this, new CancelEventArgs());
		}
	}

	/// <summary>
	/// A tip shown over the view.
	/// </summary>
	public class QuickInfoSession
	{
		public object Context { get; set; }

		public object Content { get; set; }

		public bool IsOpen { get; private set; }

		public void Open(EditorView aView, TextSnapshotRange aRange)
		{
			// Only marks the session open in this stub. Actipro shows Content as a tip over
			// aRange.
			IsOpen = true;
		}
	}

	/// <summary>
	/// A language service that shows a tip for what lies under the mouse.
	/// </summary>
	public abstract class QuickInfoProviderBase
	{
		public abstract object GetContext(EditorView aView, HitTestResult aHitTestResult);

		protected abstract bool RequestSession(EditorView aView, object aContext);
	}
}
