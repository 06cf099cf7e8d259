/// <summary>
/// Stored is 0 here, but the decoder treats type 6 as stored.
/// </summary>
internal enum BlockType
{
    Stored = 0,
    Fixed = 1,
    Dynamic = 2,
}
