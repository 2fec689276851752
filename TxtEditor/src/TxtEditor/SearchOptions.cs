/*
 * Holds the settings for a text search as plain auto-properties that the caller fills in before
 * each search. The class adds no checks or defaults of its own, so every value reads as the type's
 * default (null, false or 0) until it is set. Clone copies the whole object in one step.
 */
namespace TxtEditor
{
    using ActiproSoftware.Text.Searching;
    using ActiproSoftware.Windows.Controls.SyntaxEditor;

    /// <summary>
    /// Represents a container of <see cref="TextSearcher"/> search options.
    /// </summary>
    public class SearchOptions : ISearchOptions
    {
        #region FindText

        /// <summary>
        /// FindText.
        /// </summary>
        public string FindText
        {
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
            // MemberwiseClone makes a shallow copy: the strings and the PatternProvider reference
            // are shared with the original, so changing the provider object itself affects both
            // copies, while assigning a new value to a property of one copy does not change the
            // other.
            return this.MemberwiseClone();
        }
        #endregion
    }
}
