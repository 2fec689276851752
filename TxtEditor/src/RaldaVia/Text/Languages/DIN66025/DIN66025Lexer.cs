/*
 * Sets up the syntax highlighting rules for DIN66025 text as two lexical states, Default and
 * Comment, with all token colours taken from the classification type provider passed in. Default
 * matches four kinds of token. The first is a fixed set of G and M codes and hash-prefixed words,
 * together with P0 through P998, all in one explicit keyword group. The other three are regex
 * groups for Q-numbered and dollar-numbered tokens, and a nested Comment state. Comment opens at
 * "(" or ";" and closes at the end of the line. Everything inside a comment gets the comment
 * classification.
 */
#pragma warning disable 0219
namespace RaldaVia.Text.Languages.DIN66025 {
	using RaldaVia.Text.Languages.DIN66025;
	using System;
	using ActiproSoftware.Text;
	using ActiproSoftware.Text.Lexing;
	using ActiproSoftware.Text.Lexing.Implementation;
	using ActiproSoftware.Text.Utility;
	
	/// <summary>
	/// Represents a dynamic lexer for the DIN66025 language.
	/// </summary>
	public class DIN66025Lexer : DynamicLexer {
		
		/// <summary>
		/// Initializes a new instance of the DIN66025Lexer class.
		/// </summary>
		public DIN66025Lexer() :
			this(new DIN66025ClassificationTypeProvider()) {
		}
		
		/// <summary>
		/// Initializes a new instance of the DIN66025Lexer class.
		/// </summary>
		/// <param name="classificationTypeProvider">A DIN66025 classification type provider for this lexer.</param>
		public DIN66025Lexer(DIN66025ClassificationTypeProvider classificationTypeProvider) {
			// Fails at once with the parameter name instead of throwing a NullReferenceException
			// at the first classificationTypeProvider property read further down.
			if (classificationTypeProvider == null) throw new ArgumentNullException("classificationTypeProvider");
			
			// Add Lexical states
			IKeyedObservableCollection<DynamicLexicalState> states = this.LexicalStates;
			// The names "Default" and "Comment" are the keys used by the states[...] lookups
			// below, so renaming a state here means renaming every lookup too.
			states.Add(new DynamicLexicalState("Default"));
			states.Add(new DynamicLexicalState("Comment"));
			
			// Declare variables
			DynamicLexicalState state = null;
			// These two locals, like state, are reused for each group and scope in turn, so each
			// one must be fully configured and attached before it is reassigned.
			DynamicLexicalScope scope = null;
			DynamicLexicalPatternGroup grp = null;
			
			// Add lexical pattern groups to the "Default" lexical state
			state = states["Default"];
			
			// Making Comment a child of Default is what lets the Comment scope's start patterns be
			// tried while lexing Default text; without it "(" and ";" would not begin a comment.
			state.ChildLexicalStates.Add(states["Comment"]);
			
			// Add the "GCode" lexical pattern group
			grp = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Explicit, "GCode", classificationTypeProvider.GCode);
			// A keyword only matches when the next character is a non-word character, so "G10" is
			// not split into G1 plus 0. Likewise "G1X5" with no separator gets no GCode
			// classification.
			grp.LookAheadPattern = "{NonWord}";
			
			// Add lexical patterns for the group
			grp.Patterns.Add(new DynamicLexicalPattern("G00"));
			grp.Patterns.Add(new DynamicLexicalPattern("G0"));
			grp.Patterns.Add(new DynamicLexicalPattern("G01"));
			grp.Patterns.Add(new DynamicLexicalPattern("G1"));
			grp.Patterns.Add(new DynamicLexicalPattern("G02"));
			grp.Patterns.Add(new DynamicLexicalPattern("G2"));
			grp.Patterns.Add(new DynamicLexicalPattern("G03"));
			grp.Patterns.Add(new DynamicLexicalPattern("G3"));
			grp.Patterns.Add(new DynamicLexicalPattern("G04"));
			grp.Patterns.Add(new DynamicLexicalPattern("G4"));
			grp.Patterns.Add(new DynamicLexicalPattern("G17"));
			grp.Patterns.Add(new DynamicLexicalPattern("G18"));
			grp.Patterns.Add(new DynamicLexicalPattern("G19"));
			grp.Patterns.Add(new DynamicLexicalPattern("G25"));
			grp.Patterns.Add(new DynamicLexicalPattern("G26"));
			grp.Patterns.Add(new DynamicLexicalPattern("G40"));
			grp.Patterns.Add(new DynamicLexicalPattern("G41"));
			grp.Patterns.Add(new DynamicLexicalPattern("G42"));
			grp.Patterns.Add(new DynamicLexicalPattern("G53"));
			grp.Patterns.Add(new DynamicLexicalPattern("G54"));
			grp.Patterns.Add(new DynamicLexicalPattern("G55"));
			grp.Patterns.Add(new DynamicLexicalPattern("G56"));
			grp.Patterns.Add(new DynamicLexicalPattern("G57"));
			grp.Patterns.Add(new DynamicLexicalPattern("G58"));
			grp.Patterns.Add(new DynamicLexicalPattern("G59"));
			grp.Patterns.Add(new DynamicLexicalPattern("G60"));
			grp.Patterns.Add(new DynamicLexicalPattern("G70"));
			grp.Patterns.Add(new DynamicLexicalPattern("G71"));
			grp.Patterns.Add(new DynamicLexicalPattern("G73"));
			grp.Patterns.Add(new DynamicLexicalPattern("G80"));
			grp.Patterns.Add(new DynamicLexicalPattern("G81"));
			grp.Patterns.Add(new DynamicLexicalPattern("G82"));
			grp.Patterns.Add(new DynamicLexicalPattern("G83"));
			grp.Patterns.Add(new DynamicLexicalPattern("G84"));
			grp.Patterns.Add(new DynamicLexicalPattern("G87"));
			grp.Patterns.Add(new DynamicLexicalPattern("G90"));
			grp.Patterns.Add(new DynamicLexicalPattern("G91"));
			grp.Patterns.Add(new DynamicLexicalPattern("G98"));
			grp.Patterns.Add(new DynamicLexicalPattern("M00"));
			grp.Patterns.Add(new DynamicLexicalPattern("M0"));
			grp.Patterns.Add(new DynamicLexicalPattern("M03"));
			grp.Patterns.Add(new DynamicLexicalPattern("M3"));
			grp.Patterns.Add(new DynamicLexicalPattern("M04"));
			grp.Patterns.Add(new DynamicLexicalPattern("M4"));
			grp.Patterns.Add(new DynamicLexicalPattern("M05"));
			grp.Patterns.Add(new DynamicLexicalPattern("M5"));
			grp.Patterns.Add(new DynamicLexicalPattern("M08"));
			grp.Patterns.Add(new DynamicLexicalPattern("M8"));
			grp.Patterns.Add(new DynamicLexicalPattern("M09"));
			grp.Patterns.Add(new DynamicLexicalPattern("M9"));
			grp.Patterns.Add(new DynamicLexicalPattern("M48"));
			grp.Patterns.Add(new DynamicLexicalPattern("M49"));
			grp.Patterns.Add(new DynamicLexicalPattern("M69"));
			grp.Patterns.Add(new DynamicLexicalPattern("M70"));
			grp.Patterns.Add(new DynamicLexicalPattern("M71"));
			grp.Patterns.Add(new DynamicLexicalPattern("M72"));
			grp.Patterns.Add(new DynamicLexicalPattern("M73"));
			grp.Patterns.Add(new DynamicLexicalPattern("M74"));
			grp.Patterns.Add(new DynamicLexicalPattern("M75"));
			grp.Patterns.Add(new DynamicLexicalPattern("M76"));
			grp.Patterns.Add(new DynamicLexicalPattern("M77"));
			grp.Patterns.Add(new DynamicLexicalPattern("M78"));
			grp.Patterns.Add(new DynamicLexicalPattern("M79"));
			grp.Patterns.Add(new DynamicLexicalPattern("M80"));
			grp.Patterns.Add(new DynamicLexicalPattern("M81"));
			grp.Patterns.Add(new DynamicLexicalPattern("M82"));
			grp.Patterns.Add(new DynamicLexicalPattern("M83"));
			grp.Patterns.Add(new DynamicLexicalPattern("M84"));
			grp.Patterns.Add(new DynamicLexicalPattern("M85"));
			grp.Patterns.Add(new DynamicLexicalPattern("M86"));
			grp.Patterns.Add(new DynamicLexicalPattern("M87"));
			grp.Patterns.Add(new DynamicLexicalPattern("M88"));
			grp.Patterns.Add(new DynamicLexicalPattern("M89"));
			grp.Patterns.Add(new DynamicLexicalPattern("M90"));
			grp.Patterns.Add(new DynamicLexicalPattern("M91"));
			grp.Patterns.Add(new DynamicLexicalPattern("M92"));
			grp.Patterns.Add(new DynamicLexicalPattern("M93"));
			grp.Patterns.Add(new DynamicLexicalPattern("M94"));
			grp.Patterns.Add(new DynamicLexicalPattern("M95"));
			grp.Patterns.Add(new DynamicLexicalPattern("M96"));
			grp.Patterns.Add(new DynamicLexicalPattern("M97"));
			grp.Patterns.Add(new DynamicLexicalPattern("M98"));
			grp.Patterns.Add(new DynamicLexicalPattern("M99"));
			grp.Patterns.Add(new DynamicLexicalPattern("M30"));
			grp.Patterns.Add(new DynamicLexicalPattern("M995"));
			grp.Patterns.Add(new DynamicLexicalPattern("M996"));
			grp.Patterns.Add(new DynamicLexicalPattern("M997"));
			grp.Patterns.Add(new DynamicLexicalPattern("M998"));
			grp.Patterns.Add(new DynamicLexicalPattern("#TEXT"));
			grp.Patterns.Add(new DynamicLexicalPattern("#POSITION"));
			grp.Patterns.Add(new DynamicLexicalPattern("#MACRO"));
			grp.Patterns.Add(new DynamicLexicalPattern("#MATHCOR"));
			grp.Patterns.Add(new DynamicLexicalPattern("#ZHMESS"));
			// Adds P0 up to P998 (i runs 0 to 998, 999 patterns) with no leading zeros. So "P5" is
			// a keyword but "P05" is not, and "P999" is not in the list at all.
			for(int i = 0; i < 999; i++) {
				grp.Patterns.Add(new DynamicLexicalPattern("P" + i));
			}
			
			// The group is attached only after all of its patterns have been added to it.
			state.LexicalPatternGroups.Add(grp);
			
			// Add the "Variable" lexical pattern group
			grp = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "Variable", classificationTypeProvider.Variable);
			
			// Add lexical patterns for the group
			grp.Patterns.Add(new DynamicLexicalPattern(@"Q {Digit}+"));
			
			// The Variable group is a Q followed by one or more digits, such as "Q12". Unlike the
			// GCode group it has no look-ahead, so the "Q12" at the start of "Q12A" still matches.
			state.LexicalPatternGroups.Add(grp);
			
			// Add the "Wildcards" lexical pattern group
			grp = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "Wildcards", classificationTypeProvider.Wildcards);
			
			// Add lexical patterns for the group
			grp.Patterns.Add(new DynamicLexicalPattern(@"$ {Digit}+"));
			
			// The Wildcards group is a dollar sign followed by one or more digits, such as "$3",
			// again with no look-ahead.
			state.LexicalPatternGroups.Add(grp);
			
			// Add lexical pattern groups to the "Comment" lexical state
			state = states["Comment"];
			
			// Any text inside a comment that no group claims is classified as CommentDefault under
			// this token key.
			state.DefaultClassificationType = classificationTypeProvider.CommentDefault;
			state.DefaultTokenKey = "CommentDefault";
			
			// Add the "Comment" lexical scope
			scope = new DynamicLexicalScope();
			// The scope defines how the lexer enters and leaves the Comment state: its start group
			// switches from Default into Comment, and its end group switches back.
			state.LexicalScopes.Add(scope);
			
			// Add the "CommentStart" lexical pattern group
			grp = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Explicit, "CommentStart", classificationTypeProvider.CommentDelimiter);
			
			// Add lexical patterns for the group
			grp.Patterns.Add(new DynamicLexicalPattern("("));
			// There is no ")" end pattern, so a comment opened with "(" runs to the end of the
			// line exactly like one opened with ";". For example, in "G1 (move) X5" the text
			// "move) X5" is all comment.
			grp.Patterns.Add(new DynamicLexicalPattern(";"));
			scope.StartLexicalPatternGroup = grp;
			
			// Add the "CommentStringEnd" lexical pattern group
			grp = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "CommentStringEnd", classificationTypeProvider.CommentDelimiter);
			
			// Add the lexical pattern for the group
			grp.Patterns.Add(new DynamicLexicalPattern("{LineTerminatorWhitespace}"));
			// The scope ends at a line terminator, which gets the delimiter classification, so a
			// comment never continues onto the next line.
			scope.EndLexicalPatternGroup = grp;
			
			// Add the lexical pattern group for the "Comment" default contents
			grp = new DynamicLexicalPatternGroup(DynamicLexicalPatternType.Regex, "CommentDefault", null);
			// Consumes the rest of the comment line as a single token and stops before the line
			// terminator, so the end pattern above can still match it.
			grp.Patterns.Add(new DynamicLexicalPattern("{NonLineTerminator}+"));
			
			// This group goes on the Comment state itself rather than on the scope, so it applies
			// to everything between the start and end delimiters.
			state.LexicalPatternGroups.Add(grp);
		}
		
	}
	
}
#pragma warning restore 0219
