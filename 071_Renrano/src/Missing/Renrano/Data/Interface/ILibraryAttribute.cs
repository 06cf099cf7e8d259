namespace Renrano.Data.Interface
{
    /// <summary>
    /// An attribute of a library, symbol or footprint, read through ILibraryAttributeReader.
    /// Its readers also link it to texts (ILinkedAttribute: Attribute, Value, Visible) and show it
    /// (IViewAttribute: DisplayValue), as all three holders (LibraryHasAttribute,
    /// SymbolHasAttribute, FootPrintHasAttribute) do.
    /// </summary>
    public interface ILibraryAttribute : ILinkedAttribute, IViewAttribute
    {
        string Name { get; }
        string QID { get; }
    }
}
