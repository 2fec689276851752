namespace RaldaVia.Text.Languages.DIN66025 {
	using RaldaVia.Text.Languages.DIN66025;
	using System;
	using ActiproSoftware.Text;
	using ActiproSoftware.Text.Tagging;
	using ActiproSoftware.Text.Tagging.Implementation;

	/// <summary>
	/// Represents a tagger that provides DIN66025 language tokenization in a document.
	/// </summary>
	public class DIN66025TokenTagger : TokenTagger {
		
		// Internal member variables
		private DIN66025ClassificationTypeProvider classificationTypeProviderValue;
		
		/// <summary>
		/// Initializes a new instance of the DIN66025TokenTagger class.
		/// </summary>
		/// <param name="document">The parent document whose contents will be tracked.</param>
		public DIN66025TokenTagger(ICodeDocument document) : 
				this(document, new DIN66025ClassificationTypeProvider()) {
		}

		/// <summary>
		/// Initializes a new instance of the DIN66025TokenTagger class.
		/// </summary>
		/// <param name="document">The parent document whose contents will be tracked.</param>
		/// <param name="classificationTypeProvider">A DIN66025 classification type provider for this tagger.</param>
		public DIN66025TokenTagger(ICodeDocument document, DIN66025ClassificationTypeProvider classificationTypeProvider) : 
				base(document) {
			// The provider is exposed through ClassificationTypeProvider and is never checked
			// again, so a null is refused here at construction.
			if (classificationTypeProvider == null) throw new ArgumentNullException("classificationTypeProvider");
			
			// Set member variables
			this.classificationTypeProviderValue = classificationTypeProvider;
		}

		/// <summary>
		/// Gets a DIN66025 classification type provider for this tagger.
		/// </summary>
		public DIN66025ClassificationTypeProvider ClassificationTypeProvider {
			// Returns the instance passed in; with the single-argument constructor this is a new
			// provider made for this tagger alone.
			get { return this.classificationTypeProviderValue; }
		}

	}
	
}
