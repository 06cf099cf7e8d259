namespace Renrano.Data.Web
{
    public partial class PartsBase
    {
        /// <summary>Removes every meta value of the node (the empty pattern matches each key); a frozen node keeps its metas as with the other overloads.</summary>
        public void RemoveMetaValue() => RemoveMetaValue(string.Empty, true);
    }
}
