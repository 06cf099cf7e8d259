namespace Renrano.Data.Interface
{
    /// <summary>
    /// A label that the project search finds (Search, filter "Label"): it is searched through ISearchable and shows
    /// its hits through IProvidableSearchObject.
    /// </summary>
    public interface ISearchableLabel : ISearchable, IProvidableSearchObject
    {
    }
}
