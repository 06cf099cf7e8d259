using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// The objects in the order the paste and copy commands fix (re-identify) them: the shapes first, the dimensions
        /// last, so that the new IDs of the shapes a dimension measures are known when the dimension is fixed.
        /// </summary>
        public IEnumerable<AbstractData> SortedObjectsToFix
            => Objects.Where(a => !(a is AbstractDimension)).Concat(Objects.OfType<AbstractDimension>()).ToList();
    }
}
