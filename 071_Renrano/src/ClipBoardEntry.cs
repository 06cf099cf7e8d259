/*
 * Pairs a clipboard format name with its data object. Equality and hashing use only the format, so
 * two entries with the same format but different data compare equal and collide as dictionary or
 * set keys.
 */
#nullable enable

internal sealed class ClipBoardEntry
{
    private string format_;

    private object data_;

    internal string GetFormat()
    {
        return format_;
    }

    private void SetFormat(string format)
    {
        format_ = format;
    }

    internal object GetData()
    {
        return data_;
    }

    private void SetData(object data)
    {
        data_ = data;
    }

    internal ClipBoardEntry(string format, object data)
    {
        format_ = format;
        data_ = data;
        SetFormat(format);
        SetData(data);
    }

    public override int GetHashCode()
    {
        return GetFormat().GetHashCode();
    }

    public override bool Equals(object? obj)
    {
        if (!(obj is ClipBoardEntry other))
        {
            return false;
        }
        return GetFormat() == other.GetFormat();
    }
}
