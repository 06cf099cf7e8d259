/// <summary>
/// Wraps a key string with value equality: two instances are equal when their Key strings match,
/// and the hash comes from the string, so equal keys hash alike.
/// </summary>
internal sealed class ColumnKey2
{
    #region Public Property

    public string Key { get; }

    #endregion

    #region Public Constructor

    public ColumnKey2(string key)
    {
        this.Key = key;
    }

    #endregion

    #region Public Method

    public override bool Equals(object obj)
    {
        if (!(obj is ColumnKey2 column))
        {
            return false;
        }

        return this.Key == column.Key;
    }

    public override int GetHashCode()
    {
        return this.Key.GetHashCode();
    }

    #endregion
}
