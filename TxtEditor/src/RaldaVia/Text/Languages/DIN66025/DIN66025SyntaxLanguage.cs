namespace RaldaVia.Text.Languages.DIN66025 {
	using RaldaVia.Text.Languages.DIN66025;
	using ActiproSoftware.Text;
	using ActiproSoftware.Text.Implementation;
	using ActiproSoftware.Text.Lexing;

	/// <summary>
	/// Represents the syntax language for the DIN66025 language.
	/// </summary>
	public class DIN66025SyntaxLanguage : SyntaxLanguage {
		
		/// <summary>
		/// Initializes a new instance of the DIN66025SyntaxLanguage class.
		/// </summary>
		public DIN66025SyntaxLanguage() : 
				base("DIN66025") {
			
			// Create a classification type provider
			DIN66025ClassificationTypeProvider provider = new DIN66025ClassificationTypeProvider();
			// Registration makes the classification types known before the lexer and tagger
			// provider that use them are created.
			provider.RegisterAll();
			
			// Register services
			this.RegisterService<ILexer>(new DIN66025Lexer(provider));
			// Lexer and tagger provider share one provider instance, so both refer to the same
			// classification types.
			this.RegisterService<DIN66025TokenTaggerProvider>(new DIN66025TokenTaggerProvider(provider));
		}
		
	}
	
}
