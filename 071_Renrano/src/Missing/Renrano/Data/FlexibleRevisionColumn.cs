namespace Renrano.Data
{
    /// <summary>
    /// A revision history column whose text the user enters freely (no restriction, unlike
    /// RestrictedRevisionColumn).
    /// </summary>
    public class FlexibleRevisionColumn : AbstractRevisionColumn
    {
        public FlexibleRevisionColumn(string key, string column_text)
            : base(key, column_text) { }
    }
}
