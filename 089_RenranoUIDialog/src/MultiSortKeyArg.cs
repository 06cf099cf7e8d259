/*
 * Immutable name-and-index pair implementing IMultiSortKey; both values are fixed by the
 * constructor.
 */
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    public class MultiSortKeyArg : IMultiSortKey
    {
        #region Property
        public string Name { get; }

        public int Index { get; }
        #endregion

        #region Constructor
        public MultiSortKeyArg(string name, int index)
        {
            Name = name;
            Index = index;
        }
        #endregion
    }
}
