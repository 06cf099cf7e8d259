/// <summary>
/// CodeLength and Symbol are used by the table builders; Symbol is first set to a code length.
/// </summary>
internal struct CodeEntry
{
    public int CodeLength;
    public int Symbol;
}
