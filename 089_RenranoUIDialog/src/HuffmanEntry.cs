/// <summary>
/// One symbol's Huffman code and bit length; the inflater sets Length, then AssignCodes fills Code.
/// </summary>
internal struct HuffmanEntry
{
    public int Code;
    public int Length;
}
