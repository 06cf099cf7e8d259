using System.Collections;
using Renrano.Utility.Collection;

namespace Renrano.UI.Spread.Common
{
    /// <summary>
    /// Comparer of the multi-level sort's columns: orders the grid's cell values as references are ordered
    /// (ReferenceComparer: booleans and dates by their own rules, other values by their comparable text).
    /// </summary>
    class ReferenceCompareWithBinding : IComparer
    {
        public int Compare(object x, object y)
        {
            return ReferenceComparer.Instance.Compare(x, y);
        }
    }
}
