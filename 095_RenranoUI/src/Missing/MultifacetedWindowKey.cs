using Renrano.Interface.UI.Document;

namespace Renrano.UI.Window
{
    /// <summary>
    /// Key of one face (tab) of a multifaceted window: one face per document, so two keys are equal when they
    /// name the same document.
    /// </summary>
    public class MultifacetedWindowKey
    {
        private readonly IDocument _document;

        public MultifacetedWindowKey(IDocument document)
        {
            _document = document;
        }

        public override bool Equals(object obj)
        {
            return obj is MultifacetedWindowKey other && ReferenceEquals(_document, other._document);
        }

        public override int GetHashCode()
        {
            return _document == null ? 0 : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(_document);
        }
    }
}
