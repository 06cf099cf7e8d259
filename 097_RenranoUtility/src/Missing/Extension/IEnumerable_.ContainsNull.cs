using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// True when source holds a null item (false for an empty source).
        /// </summary>
        public static bool ContainsNull<T>(this IEnumerable<T> source) where T : class
        {
            return source.Any(item => item is null);
        }
    }
}
