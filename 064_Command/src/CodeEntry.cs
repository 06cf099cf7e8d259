/// <summary>
/// Holds one symbol's code and bit length; dynamic block headers fill only Length.
/// </summary>
internal struct CodeEntry
{
    public int Code;
    public int Length;
}
