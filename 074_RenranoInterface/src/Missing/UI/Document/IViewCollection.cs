namespace Renrano.Interface.UI.Document
{
    /// <summary>
    /// The open document views, kept the way IDocumentCollection keeps the documents.
    /// </summary>
    public interface IViewCollection : System.Collections.Generic.IList<IDocumentView>,
        System.Collections.Generic.ICollection<IDocumentView>,
        System.Collections.Generic.IEnumerable<IDocumentView>,
        System.Collections.IEnumerable,
        System.Collections.ICollection
    {
        int IndexOf(IDocumentView value);

        IDocumentView this[int index] { get; }

        bool Contains(IDocumentView value);

        void CopyTo(IDocumentView[] array, int index);
    }
}
