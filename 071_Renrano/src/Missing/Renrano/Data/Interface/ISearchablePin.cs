namespace Renrano.Data.Interface
{
    /// <summary>
    /// A pin that the project search finds (Search, filter "Pin"): it is searched through ISearchable and shows
    /// its hits through IProvidableSearchObject.
    /// </summary>
    public interface ISearchablePin : ISearchable, IProvidableSearchObject
    {
    }
}
