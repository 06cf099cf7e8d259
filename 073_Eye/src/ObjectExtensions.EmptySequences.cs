/*
 * Treats a null sequence as empty; otherwise it calls Any, which starts enumerating the sequence.
 */
using System.Collections.Generic;
using System.Linq;

internal static partial class ObjectExtensions
{
    public static bool IsEmpty<T>(this IEnumerable<T> enumerable)
    {
        if (enumerable == null)
            return true;
        return !enumerable.Any();
    }
}
