using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// The text of each item (null stays null), as an array.
        /// </summary>
        public static string[] ToArrayString<T>(this IEnumerable<T> self) => self.Select(item => item?.ToString()).ToArray();
    }
}
