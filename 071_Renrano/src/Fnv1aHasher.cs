/// <summary>
/// Hashes a string FNV-1a style, one UTF-16 char per step, multiplying with uint wraparound; null
/// yields zero.
/// </summary>
internal sealed class Fnv1aHasher
{
    internal static uint ComputeHash(string str)
    {
        uint hash = 0;
        if (str != null)
        {
            hash = 2166136261;
            for (int i = 0; i < str.Length; i++)
                hash = (str[i] ^ hash) * 16777619;
        }
        return hash;
    }
}
