/*
 * Wraps a SyntaxEditor in a user control that other code drives through plain methods: loading the
 * DIN66025 or the C# language, editing and clipboard commands, file load and save, search, and
 * markers for the current statement, a pause and breakpoints. A DIN66025 completion list given to
 * LoadDIN66025Completion is shown when the editor's auto-complete command runs, and the chosen
 * text is passed out through OnCompletionSessionEventHandler. In C# mode a second TextControl can
 * be given, which receives the parse errors as text each time the parse data changes. Between
 * calls it keeps the last marked statement line, the next breakpoint line found, the loaded file
 * path and the last search result.
 */
namespace TxtEditor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Text;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;
    using ActiproSoftware.Text.Languages.CSharp.Implementation;
    using ActiproSoftware.Text.Languages.DotNet;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
    using ActiproSoftware.Text;
    using System.Windows.Media;
    using ActiproSoftware.Text.Tagging.Implementation;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Indicators;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
    using ActiproSoftware.Text.Searching;
    using TxtEditor.Indicators;
    using TxtEditor.Common;
    using ActiproSoftware.Text.Implementation;

    /// <summary>
    /// Interaction logic for TextControl.xaml
    /// </summary>
    public partial class TextControl : UserControl
    {
        /// <summary>
        /// Read each time the completion list opens. Whatever this holds when the auto-complete
        /// command runs is what the user sees.
        /// </summary>
        private List<DIN66025CompletionElement> myDIN66025CompletionElements;
        private DisplayItemClassificationTypeProvider myProvidertypes = new DisplayItemClassificationTypeProvider();
        /// <summary>
        /// Line last marked by SetCurrentStatement; -1 means none is marked. ClearCurrentStatement
        /// resets it to -1.
        /// </summary>
        Int32 myLine = -1;
        /// <summary>
        /// Result of the last IsBreakpointFromLine call, read through NextBreakpointLine; -1 when
        /// no later breakpoint was found.
        /// </summary>
        Int32 myNextLine = -1;
        /// <summary>
        /// Path used by the parameterless Save; empty after New, and empty while Load is running or
        /// when Load fails.
        /// </summary>
        private String myFile = "";
        private ISearchResultSet myLastResultSet;
        /// <summary>
        /// Only set by LoadCsharpLanguage; OnEditorDocumentParseDataChanged writes parse errors
        /// into this control.
        /// </summary>
        private TextControl myTextControlErrors = null;

        public delegate void CompletionSessionEventHandler(object source, string aCommitting);

        /// <summary>
        /// Raised from OnSessionCommitting with the Text of the selected completion item.
        /// </summary>
        public event CompletionSessionEventHandler OnCompletionSessionEventHandler;

        public TextControl()
        {
            InitializeComponent();

            // Initial classification types
            myProvidertypes.RegisterAll();
            // With the default context menu turned off, the editor shows no built-in right-click
            // menu.
            syntaxEditor.IsDefaultContextMenuEnabled = false;

            //Set the background color of the current line indicator shown in the selection margin
            AmbientHighlightingStyleRegistry.Instance[myProvidertypes.CurrentLine].Background = Brushes.AntiqueWhite;
        }

        public Brush CurrentLineColor
        {
            // The registry is a shared instance, so this background applies wherever the
            // CurrentLine classification type is styled, not only in this control.
            set { AmbientHighlightingStyleRegistry.Instance[myProvidertypes.CurrentLine].Background = value; }
        }

        /// <summary>
        /// Koppelt die DIN66025 Sprache
        /// </summary>
        public void LoadDIN66025Language()
        {
            // Set the language to use for the document
            var lDIN66025ProgrammLanguage = new RaldaVia.Text.Languages.DIN66025.DIN66025SyntaxLanguage();

            // Both services are registered on the language object, so they take effect for any
            // document that uses this language instance.
            lDIN66025ProgrammLanguage.RegisterService(new DebuggingMouseInputEventSink());
            lDIN66025ProgrammLanguage.RegisterService(new IndicatorQuickInfoProvider());

            this.syntaxEditor.Document.Language = lDIN66025ProgrammLanguage;
        }


        public void LoadDIN66025Completion(List<DIN66025CompletionElement> aDIN66025CompletionElements)
        {
            // The list is kept by reference, so later changes the caller makes to it show up the
            // next time the completion list opens.
            myDIN66025CompletionElements = aDIN66025CompletionElements;


            // Walk backwards because RemoveAt shifts later bindings down. Removing earlier bindings
            // leaves only the one added below for this command.
            for (Int32 i = syntaxEditor.CommandBindings.Count - 1; i >= 0; i--)
            {
                if (syntaxEditor.CommandBindings[i].Command == EditorCommands.RequestIntelliPromptAutoComplete)
                {
                    syntaxEditor.CommandBindings.RemoveAt(i);
                }
            }
            // The binding belongs to this instance's editor only.
            syntaxEditor.CommandBindings.Add(new CommandBinding(EditorCommands.RequestIntelliPromptAutoComplete,
                new ExecutedRoutedEventHandler(OnRequestIntelliPromptAutoCompleteExecuted)));

        }

        /// <summary>
        /// Koppelt die C# Sprache
        /// </summary>
        public void LoadCsharpLanguage(CSharpAssembly aCSharpAssembly, TextControl aTextControlErrors)
        {

            // Der Header der Sourcefile wird gesetzt
            this.syntaxEditor.Document.SetHeaderAndFooterText(headerEditor.Document.CurrentSnapshot.Text, footerEditor.Document.CurrentSnapshot.Text);

            // Set the language to use for the document
            var lCSharpProgrammLanguage = new CSharpSyntaxLanguage();
            // Reading CSharpProjectAssembly loads its assembly references on first access, so the
            // first C# load pays that cost.
            lCSharpProgrammLanguage.RegisterProjectAssembly(aCSharpAssembly.CSharpProjectAssembly);

            // Setzt die Sprache
            this.syntaxEditor.Document.Language = lCSharpProgrammLanguage;

            // Die Sprache der Header und Footer editoren wird gesetzt
            var lCSharpLanguageHeader = new CSharpSyntaxLanguage();
            // With the parser removed, the header and footer are only highlighted and never
            // parsed; both documents share this one language object.
            lCSharpLanguageHeader.UnregisterParser();
            this.headerEditor.Document.Language = lCSharpLanguageHeader;
            this.footerEditor.Document.Language = lCSharpLanguageHeader;

            //Anmelden zur Überwachung der Parsing Ergebnisse
            if (aTextControlErrors != null)
            {
                // Each call with a non-null errors control adds another handler to
                // DocumentParseDataChanged.
                this.myTextControlErrors = aTextControlErrors;
                this.syntaxEditor.DocumentParseDataChanged += new RoutedEventHandler(this.OnEditorDocumentParseDataChanged);
            }
        }



        private void ShowCompletionList(bool allowAutoComplete)
        {
            syntaxEditor.Focus();

            var session = new CompletionSession();
            // When allowAutoComplete is true the session may commit a match without showing the
            // popup.
            session.CanCommitWithoutPopup = allowAutoComplete;
            // UseAcronyms also matches items by their initials, not only by prefix.
            session.MatchOptions = CompletionMatchOptions.UseAcronyms;

            // Now we register for the Committing event on the session so we can do something with the selection
            session.Committing += this.OnSessionCommitting;

            foreach (DIN66025CompletionElement item in this.myDIN66025CompletionElements)
            {
                // Every item gets the same public-field icon; the description becomes the item's
                // direct content.
                session.Items.Add(new CompletionItem(item.Text, new CommonImageSourceProvider(ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.CommonImage.FieldPublic),
                    new DirectContentProvider(item.Description), null, null));
            }
            // Then we display the session over the SyntaxEditor display element
            session.Open(syntaxEditor.ActiveView);
        }

        private void OnSessionCommitting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var session = (ICompletionSession)sender;
            // The handler is removed as soon as the session commits, so each session fires it at
            // most once and does not keep this control referenced.
            session.Committing -= this.OnSessionCommitting;

            if (!e.Cancel)
            {
                // The event is raised only when the commit was not cancelled, an item is selected
                // and someone has subscribed.
                if (session.Selection != null && this.OnCompletionSessionEventHandler != null)
                {
                    this.OnCompletionSessionEventHandler(this, session.Selection.Item.Text);
                }
            }
        }

        private void OnRequestIntelliPromptAutoCompleteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // The auto-complete command always opens the list with commit-without-popup allowed.
            this.ShowCompletionList(true);
        }

        public void Print()
        {
            syntaxEditor.ShowPrintDialog();
        }

        public void Redo()
        {
            // Undo and redo work on the document's undo history, so they cover every change made
            // through the document, AutoComplete inserts and deletes included.
            syntaxEditor.Document.UndoHistory.Redo();
        }

        public void Undo()
        {
            syntaxEditor.Document.UndoHistory.Undo();
        }

        public void Cut()
        {
            syntaxEditor.ActiveView.CutToClipboard();
        }

        public void Insert()
        {
            syntaxEditor.ActiveView.PasteFromClipboard();
        }

        public void Insert(string aText)
        {
            // The text goes at the end of the caret's line, not at the caret. With the caret on a
            // line that ends at offset 40, the text is inserted at offset 40.
            syntaxEditor.Document.InsertText(TextChangeTypes.AutoComplete, syntaxEditor.Document.CurrentSnapshot.Lines[syntaxEditor.Caret.Position.Line].EndOffset, aText);
        }

        public void Copy()
        {
            syntaxEditor.ActiveView.CopyToClipboard();
        }

        public void Del()
        {
            // With a selection, only the selection is deleted. Otherwise one character is removed
            // at the line's start offset plus DisplayCharacter minus 1: for a line starting at
            // offset 100 with DisplayCharacter 5, offset 104 is deleted.
            if (syntaxEditor.ActiveView.SelectedText.Length > 0)
                syntaxEditor.ActiveView.DeleteSelectedText(TextChangeTypes.AutoComplete);
            else //Zeichen rechts hinter dem Cursor
                syntaxEditor.Document.DeleteText(TextChangeTypes.AutoComplete, syntaxEditor.Document.CurrentSnapshot.Lines[syntaxEditor.Caret.Position.Line].StartOffset + syntaxEditor.Caret.Position.DisplayCharacter-1, 1);
        }

        public void GotoLine(Int32 aLine)
        {
            // Negative line numbers are ignored; the line is zero-based and the caret goes to
            // column 0 before the line is selected up to its end.
            if (aLine >= 0)
            {
                TextPosition start = new TextPosition(aLine, 0);
                syntaxEditor.Caret.Position = start;
                syntaxEditor.ActiveView.Selection.SelectToLineEnd();
            }
        }

        public String SetCurrentStatement(Int32 aLine)
        {
            //gleiches Statement nicht nochmal markieren, weil dann das Scrolling nerft
            if (this.myLine != aLine && this.syntaxEditor.Document.CurrentSnapshot.Lines.Count > aLine)
            {
               // Clearing first leaves at most one current-statement marker in the document.
               syntaxEditor.Document.IndicatorManager.CurrentStatement.Clear();
               // The range runs from the first non-whitespace character to past the line
               // terminator, so leading indentation is not highlighted.
               TextSnapshotRange snapshotRange = new TextSnapshotRange(syntaxEditor.Document.CurrentSnapshot.Lines[aLine].Snapshot,
                    syntaxEditor.Document.CurrentSnapshot.Lines[aLine].FirstNonWhitespaceCharacterOffset,
                    syntaxEditor.Document.CurrentSnapshot.Lines[aLine].EndOffsetIncludingLineTerminator);

                syntaxEditor.Document.IndicatorManager.CurrentStatement.SetInstance(snapshotRange);
                syntaxEditor.ActiveView.Scroller.ScrollIntoView(new TextPosition(aLine, 0), true);

                this.myLine = aLine;
                return syntaxEditor.Document.CurrentSnapshot.Lines[aLine].Text;
            }
            else 
            { 
                // An empty string means nothing was marked: either the same line was already
                // marked or the line is beyond the document's end.
                return ""; 
            }
        }

        public void SetIndicatorPause(Int32 aLine)
        {
            if (this.syntaxEditor.Document.CurrentSnapshot.Lines.Count > aLine && this.syntaxEditor.Document.CurrentSnapshot.Lines.Count > aLine)
            {
                // Clearing first keeps at most one pause indicator in the document.
                ClearIndicatorPause();

                PauseIndicatorTag lPauseIndicatorTag = new PauseIndicatorTag();


                // The creation time is shown as the indicator's tooltip text.
                lPauseIndicatorTag.ContentProvider = new PlainTextContentProvider("Pause created at " + DateTime.Now.ToLongTimeString());

                TextSnapshotRange snapshotRange = new TextSnapshotRange(syntaxEditor.Document.CurrentSnapshot.Lines[aLine].Snapshot,
                     syntaxEditor.Document.CurrentSnapshot.Lines[aLine].FirstNonWhitespaceCharacterOffset,
                     syntaxEditor.Document.CurrentSnapshot.Lines[aLine].EndOffsetIncludingLineTerminator);

                // The tag is added through PauseIndicatorTagger, which lets ClearIndicatorPause
                // remove all pause tags by the same type pair.
                syntaxEditor.Document.IndicatorManager.Add<PauseIndicatorTagger, PauseIndicatorTag>(snapshotRange, lPauseIndicatorTag);
            }
        }

        public void ClearIndicatorPause()
        {
            syntaxEditor.Document.IndicatorManager.Clear<PauseIndicatorTagger, PauseIndicatorTag>();
        }

        public void ClearCurrentStatement()
        {
            syntaxEditor.Document.IndicatorManager.CurrentStatement.Clear();
            this.myLine = -1;
        }

        public Boolean IsBreakpointFromLine(Int32 aLine)
        {

            foreach (var indicatorRange in syntaxEditor.Document.IndicatorManager.Breakpoints.GetInstances())
            {
                // Translating the stored version range to the current snapshot gives the
                // breakpoint's line after any edits made since it was set.
                Int32 lLine = indicatorRange.VersionRange.Translate(this.syntaxEditor.Document.CurrentSnapshot).StartPosition.Line;
                // Only lines strictly after aLine count. The first qualifying instance, in the
                // order GetInstances returns them, is stored: with aLine 10 and breakpoints
                // yielded at 10 and then 15, myNextLine becomes 15.
                if (lLine > aLine)
                {
                    this.myNextLine = lLine;
                    return true;
                }
            }
            // When nothing qualifies, NextBreakpointLine reads -1 afterwards.
            this.myNextLine = -1;
            return false;
        }

        public Int32 NextBreakpointLine
        {
            get
            {
                return this.myNextLine;
            }
        }

        public Int32 LinesCount
        {
            get
            {
                // Counts lines in the active view's snapshot, so an empty document still reports
                // one line.
                return this.syntaxEditor.ActiveView.CurrentSnapshot.Lines.Count;
            }
        }

        public String OpenedFile
        {
            get
            {
                return this.myFile;
            }
        }

        /// <summary>
        /// speichert die Datei als einfaches nur Text
        /// </summary>
        /// <param name="aFile">Dateiname</param>
        public void Save(String aFile)
        {
            try
            {
                // UTF-8, as Load reads, without a byte order mark, so plain ASCII text is written
                // byte for byte as before. This overload does not change OpenedFile, so Save()
                // still writes to the loaded file.
                this.syntaxEditor.Document.SaveFile(aFile, new UTF8Encoding(false), LineTerminator.CarriageReturnNewline); //DOS line ends
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// speichert die Datei als einfaches nur Text
        /// </summary>
        public void Save()
        {
            try
            {
                // Without a loaded file this does nothing and raises no error; use Save(aFile) for
                // new text.
                if (this.myFile.Length > 0)
                {
                    this.syntaxEditor.Document.SaveFile(this.myFile, new UTF8Encoding(false), LineTerminator.CarriageReturnNewline); //UTF-8 as Load reads, DOS line ends
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public SyntaxEditor SyntaxEditor
        {
            get
            {
                return this.syntaxEditor;
            }
        }

        /// <summary>
        /// laed die einfache TXT Datei
        /// </summary>
        /// <param name="aFile">Dateiname</param>
        public void Load(String aFile)
        {
            // Path and text are cleared before loading, so if LoadFile throws, the editor is empty
            // and OpenedFile is "".
            this.myFile = "";
            this.syntaxEditor.Document.SetText("");
            this.syntaxEditor.Document.LoadFile(aFile, Encoding.UTF8);
            // The path is stored only after LoadFile returns, so OpenedFile names a file only when
            // it was read successfully.
            this.myFile = aFile;
        }

        public void New()
        {
            this.myFile = "";
            // New clears the path too, so a later parameterless Save writes nothing.
            this.syntaxEditor.Document.SetText("");
        }

        public void AddText(String aText)
        {
            // Text is appended at the document's end exactly as given, with no separator, so
            // consecutive calls run together unless the caller adds line breaks.
            this.syntaxEditor.Document.AppendText(new TxtEditor.Text(), aText);
        }

        public ISearchResultSet FindNext(SearchEditOptions aSearchOptions)
        {
            // Each search goes through the active view's searcher, and its result is kept for
            // LastResultSet; the same holds for ReplaceNext and ReplaceAll.
            this.myLastResultSet = this.syntaxEditor.ActiveView.Searcher.FindNext(aSearchOptions);
            return this.myLastResultSet;
        }

        public ISearchResultSet ReplaceNext(SearchEditOptions aSearchOptions)
        {
            this.myLastResultSet = this.syntaxEditor.ActiveView.Searcher.ReplaceNext(aSearchOptions);
            return this.myLastResultSet;
        }

        public ISearchResultSet ReplaceAll(SearchEditOptions aSearchOptions)
        {
            this.myLastResultSet = this.syntaxEditor.ActiveView.Searcher.ReplaceAll(aSearchOptions);
            return this.myLastResultSet;
        }

        /// <summary>
        /// Überwacht die Parsing daten und fordert ggf. zur Analyse auf
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditorDocumentParseDataChanged(object sender, System.EventArgs e)
        {
            // Update error list based on changed parse data
            var lParseData = this.syntaxEditor.Document.ParseData as ActiproSoftware.Text.Parsing.LLParser.ILLParseData;
            // Parse data that is not LL parse data leaves the errors control untouched.
            if (lParseData != null)
            {
                if (lParseData.Errors != null && lParseData.Errors.Count() > 0)
                {
                    // The errors control is cleared on every change, so it only ever shows the
                    // errors from the latest parse.
                    this.myTextControlErrors.New();
                    // The ListView is used only to walk the error collection through its Items;
                    // each error's ToString text is appended to the errors control.
                    var lError = new System.Windows.Controls.ListView();
                    lError.ItemsSource = lParseData.Errors;
                    for (int i = 0; i < lError.Items.Count; i++)
                    {
                        this.myTextControlErrors.AddText(lError.Items[i].ToString());
                    }
                }
                else
                {
                    // With no errors, the errors control is left empty.
                    this.myTextControlErrors.New();
                }
            }
        }

        public ISearchResultSet LastResultSet
        {
            get
            {
                // Null until a search or replace has run.
                return this.myLastResultSet;
            }
        }
    }
}
