/// <summary>
/// Pairs a column's display text with a ColumnKey2 built from the given key string; the internal
/// constructor sets both once.
/// </summary>
internal sealed class ColumnDefinition
{
    #region Public Property

    public ColumnKey2 ColumnKey { get; private set; }

    public string ColumnText { get; private set; }

    #endregion

    #region Internal Constructor

    internal ColumnDefinition(string key, string column_text)
    {
        this.ColumnKey = new ColumnKey2(key);
        this.ColumnText = column_text;
    }

    #endregion

}
