// IFilterableIType on the PCB data base class: the type filter that AbstractData declares and no piece holds.
using System.Linq;

namespace Renrano.Data.PCB
{
    public abstract partial class AbstractData
    {
        /// <summary>
        /// Whether this item is a T; with include_inner, whether it or one of its inner objects is.
        /// </summary>
        public bool FilterType<T>(bool include_inner) where T : AbstractData
        {
            if (!include_inner)
                return this is T;
            return GetSelfAndSharedInnerObjects().Any(a => a is T);
        }
    }
}
