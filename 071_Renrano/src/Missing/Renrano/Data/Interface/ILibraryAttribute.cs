namespace Renrano.Data.Interface
{
    /// <summary>
    /// An attribute of a library, symbol or footprint, read through ILibraryAttributeReader.
    /// </summary>
    public interface ILibraryAttribute
    {
        string Name { get; }
        string Path { get; }
        string Value { get; }
        string QID { get; }
    }
}
