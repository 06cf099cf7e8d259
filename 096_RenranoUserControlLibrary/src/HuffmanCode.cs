/// <summary>
/// A mutable code and bit-length pair; being a struct, array elements are set in place.
/// </summary>
internal struct HuffmanCode
{
    public int Code;
    public int Length;
}
