/*
 * Creates five classification types for DIN 66025 text and binds each to a foreground colour in
 * the ambient highlighting-style registry. The type objects are made once per provider and only
 * read through the properties. A classifier that tags text with them shows these colours only
 * after RegisterAll has run.
 */
namespace RaldaVia.Text.Languages.DIN66025 {
	using System.Windows.Media;
	using ActiproSoftware.Text;
	using ActiproSoftware.Text.Implementation;
	using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
	using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

	/// <summary>
	/// The classification types of the DIN 66025 language (G and M codes, variables, wildcards,
	/// comments) and the colours they are shown in.
	/// </summary>
	public class DIN66025ClassificationTypeProvider {
		/// <summary>
		/// The first argument is the type's key, the second the description shown for it.
		/// </summary>
		private IClassificationType myGCode = new ClassificationType("GCode", "G-Code");
		private IClassificationType myVariable = new ClassificationType("Variable", "Variable");
		private IClassificationType myWildcards = new ClassificationType("Wildcards", "Wildcards");
		private IClassificationType myCommentDefault = new ClassificationType("CommentDefault", "Comment");
		private IClassificationType myCommentDelimiter = new ClassificationType("CommentDelimiter", "Comment Delimiter");

		public DIN66025ClassificationTypeProvider() {
		}

		public IClassificationType GCode {
			get { return myGCode; }
		}

		public IClassificationType Variable {
			get { return myVariable; }
		}

		public IClassificationType Wildcards {
			get { return myWildcards; }
		}

		public IClassificationType CommentDefault {
			get { return myCommentDefault; }
		}

		public IClassificationType CommentDelimiter {
			get { return myCommentDelimiter; }
		}

		/// <summary>
		/// Registers a highlighting style for each type in the shared registry.
		/// </summary>
		public void RegisterAll() {
			Register(myGCode, Colors.Blue);
			Register(myVariable, Colors.DarkCyan);
			Register(myWildcards, Colors.Purple);
			Register(myCommentDefault, Colors.Green);
			// The delimiters get the same green as the comment text, so a comment with its
			// brackets reads as one block.
			Register(myCommentDelimiter, Colors.Green);
		}

		private static void Register(IClassificationType aType, Color aForeground) {
			SolidColorBrush lForeground = new SolidColorBrush(aForeground);
			// A frozen brush can no longer change and may be used from any thread, so every editor
			// can share this one instance.
			lForeground.Freeze();
			AmbientHighlightingStyleRegistry.Instance.Register(aType, new HighlightingStyle() { Foreground = lForeground });
		}
	}
}
