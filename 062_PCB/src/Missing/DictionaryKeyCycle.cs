// The step the PCB "cycle" commands (dimension, arrow, text and align kinds) take through a name table: the key
// after the given one, in the table's order, back to the first after the last. In no file of the first commit.
using System.Collections.Generic;
using System.Linq;

internal static class DictionaryKeyCycle
{
    /// <summary>The key after <paramref name="key"/>; the first key when it is the last one or not in the table.</summary>
    public static TKey GetNextKey<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
    {
        var keys = dictionary.Keys.ToList();
        int index = keys.IndexOf(key);
        return keys[(index + 1) % keys.Count];
    }
}
