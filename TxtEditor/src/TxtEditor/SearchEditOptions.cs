namespace TxtEditor
{
    using ActiproSoftware.Text.Searching;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;

    /// <summary>
    /// Represents a container of <see cref="TextSearcher"/> search options.
    /// </summary>
    public class SearchEditOptions : IEditorSearchOptions
    {




        #region FindText

        /// <summary>
        /// FindText.
        /// </summary>
        public string FindText
        {
            // All properties start at their type defaults: null strings, false flags, a zero count
            // and no pattern provider.
            get;
            set;
        }
        #endregion

        #region MatchCase

        /// <summary>
        /// MatchCase.
        /// </summary>
        public bool MatchCase
        {
            get;
            set;
        }
        #endregion

        #region MatchWholeWord

        /// <summary>
        /// MatchWholeWord.
        /// </summary>
        public bool MatchWholeWord
        {
            get;
            set;
        }
        #endregion

        #region PatternProvider

        /// <summary>
        /// PatternProvider.
        /// </summary>
        public ISearchPatternProvider PatternProvider
        {
            get;
            set;
        }
        #endregion

        #region ReplaceText

        /// <summary>
        /// ReplaceText.
        /// </summary>
        public string ReplaceText
        {
            get;
            set;
        }
        #endregion

        #region SearchUp

        /// <summary>
        /// SearchUp.
        /// </summary>
        public bool SearchUp
        {
            get;
            set;
        }
        #endregion

        #region MaximumResultCount

        /// <summary>
        /// MaximumResultCount.
        /// </summary>
        public int MaximumResultCount
        {
            get;
            set;
        }
        #endregion

        #region Clone
        /// <summary>
        /// Clone.
        /// </summary>
        public object Clone()
        {
            // Shallow copy: the clone and the original share one PatternProvider instance, while
            // changing a string or flag on one leaves the other as it was.
            return this.MemberwiseClone();
        }

        #endregion

        #region Scope

        /// <summary>
        /// Scope is what IEditorSearchOptions adds over ISearchOptions. This is the option type
        /// taken by TextControl's FindNext, ReplaceNext and ReplaceAll.
        /// </summary>
        private EditorSearchScope myEditorSearchScope;

        /// <summary>
        /// Gets or sets the <see cref="EditorSearchScope"/>.
        /// </summary>
        /// <value>
        /// The <see cref="EditorSearchScope"/>.
        /// </value>
        public EditorSearchScope Scope
        {
            get
            {
                return this.myEditorSearchScope;
            }
            set
            {
                this.myEditorSearchScope = value;
            }
        }
        #endregion
    }
}
