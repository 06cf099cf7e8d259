using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The board's net names as the net-name lists of the dialogs show them (as the PCB commands of 062 read them).
    /// </summary>
    internal static class DataDictionaryNetNames
    {
        /// <summary>The board's net names in ordinal order.</summary>
        public static IEnumerable<string> GetSortedNetNames(this DataDictionary dictionary)
            => dictionary.NetNames.OrderBy(n => n, System.StringComparer.Ordinal).ToList();
    }
}
