/// <summary>
/// Computes a 32-bit FNV-1a hash over a string's UTF-16 chars, XOR then multiply per char; null
/// gives 0.
/// </summary>
internal sealed class StringHash
{
    internal static uint FV1A(string? str)
    {
        uint result = 0;

        if (str == null)
        {
            return result;
        }

        result = 0x811C9DC5;

        for (int i = 0; i < str.Length; i++)
        {
            result = ((uint)str[i] ^ result) * 0x1000193;
        }

        return result;
    }
}
