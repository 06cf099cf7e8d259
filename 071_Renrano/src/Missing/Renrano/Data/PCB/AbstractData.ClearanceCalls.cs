using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public abstract partial class AbstractData
    {
        /// <summary>
        /// The closed outlines of the object on the layer without added clearance.
        /// </summary>
        public List<Vectors> GetClosedClearanceVectors(int layer) => GetClosedClearanceVectors(layer, 0);
    }
}
