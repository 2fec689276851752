namespace RaldaVia.Text.Languages.DIN66025
{
    using System;
    using ActiproSoftware.Text.Tagging;
    using ActiproSoftware.Text.Tagging.Implementation;
    using ActiproSoftware.Text.Utility;

    /// <summary>
    /// Privides a <see cref="DIN66025TokenTagger"/>.
    /// </summary>
    public class DIN66025TokenTaggerProvider : TaggerProviderBase<DIN66025TokenTagger>, ICodeDocumentTaggerProvider
    {
        /// <summary>
        /// Handed to every tagger this provider creates; never null once the constructor has run.
        /// </summary>
        private DIN66025ClassificationTypeProvider classificationTypeProviderValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DIN66025TokenTaggerProvider"/> class.
        /// </summary>
        /// <param name="classificationTypeProvider">The <see cref="DIN66025ClassificationTypeProvider"/> to use.</param>
        public DIN66025TokenTaggerProvider(DIN66025ClassificationTypeProvider classificationTypeProvider) : base() {
            if (classificationTypeProvider == null) throw new ArgumentNullException("classificationTypeProvider");
            this.classificationTypeProviderValue = classificationTypeProvider;
        }

        /// <summary>
        /// Gets a <see cref="ITagger{T}"/> instance for the specified <see cref="ICodeDocument"/>.
        /// </summary>
        /// <typeparam name="T">The type of <see cref="ITag"/> to tag.</typeparam>
        /// <param name="document">The <see cref="ICodeDocument"/> for which to get the tagger instance.</param>
        /// <returns>An <see cref="ITagger{T}"/> instance.</returns>
        public ITagger<T> GetTagger<T>(ICodeDocument document)
            where T : ITag
        {
            // Supports ITokenTag
            if (typeof(ITagger<T>).IsAssignableFrom(typeof(DIN66025TokenTagger)))
            {
                // Store the instance with the document via the document's properties (storage for the life of the ICodeDocument)
                var factory = new DIN66025TokenTaggerProvider.TaggerFactory (this, document);
                // The singleton is keyed by the ITokenTag tagger type, so each document gets one
                // tagger. The factory only runs on the first request, and later calls get the
                // stored instance.
                return (ITagger<T>)document.Properties.GetOrCreateSingleton<DIN66025TokenTagger > (typeof(ITagger<ITokenTag>), factory.CreateTagger);
            }

            // Null for tag types the DIN66025TokenTagger cannot serve.
            return null;
        }

        /// <summary>
        /// Helper class to factory the <see cref="DIN66025TokenTagger"/>.
        /// </summary>
        public class TaggerFactory
        {
            /// <summary>
            /// Captures the document and provider so CreateTagger can be passed as a factory
            /// delegate that takes no arguments.
            /// </summary>
            private ICodeDocument documentValue;
            private DIN66025TokenTaggerProvider providerValue;

            /// <summary>
            /// Initializes a new instance of the <see cref="DIN66025TokenTaggerProvider.TaggerFactory"/> class.
            /// </summary>
            /// <param name="provider">The <see cref="DIN66025TokenTaggerProvider"/> that is creating the instance.</param>
            /// <param name="document">The <see cref="ICodeDocument"/> for which to provide the tagger.</param>
            internal TaggerFactory(DIN66025TokenTaggerProvider provider, ICodeDocument document)
            {
                providerValue = provider;
                documentValue = document;
            }

            /// <summary>
            /// Creates the <see cref="ITagger{T}"/> instance.
            /// </summary>
            /// <returns>An <see cref="ITagger{T}"/> instance.</returns>
            public DIN66025TokenTagger CreateTagger()
            {
                // Nested, so it may read the provider's private classification type provider.
                return new DIN66025TokenTagger(documentValue, providerValue.classificationTypeProviderValue);
            }
        }
    }
}
