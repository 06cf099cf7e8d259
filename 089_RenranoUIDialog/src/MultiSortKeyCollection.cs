using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// This class is to be used in this dialog only.
    /// </summary>
    public class MultiSortKeyCollection : List<MultiSortKey>
    {
        #region Constructor
        /// <summary>
        /// Only the name of each key is kept and the index is dropped, so keys compare by column
        /// name alone.
        /// </summary>
        public MultiSortKeyCollection(IEnumerable<IMultiSortKey> multi_sort_keys)
        {
            AddRange(multi_sort_keys.Select(key => new MultiSortKey(key.Name)));
        }
        #endregion
    }
}
