using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public partial class Vectors
    {
        /// <summary>
        /// The outlines offset by <paramref name="offset"/> (negative shrinks): GetOffsetVectors.GetOffset on this outline.
        /// </summary>
        public List<Vectors> GetOffset(long offset, bool getAllVectors = false, bool interpolateWithArc = true)
        {
            return GetOffsetVectors.GetOffset(this, offset, getAllVectors, interpolateWithArc);
        }
    }
}
