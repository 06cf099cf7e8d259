namespace Renrano.Data.Interface
{
    /// <summary>
    /// A text that the project search finds (Search, filter "Text"): it is searched through ISearchable and shows
    /// its hits through IProvidableSearchObject.
    /// </summary>
    public interface ISearchableText : ISearchable, IProvidableSearchObject
    {
    }
}
