/*
 * Returns the points of a text outline, given half a thickness.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    interface IGetableAsTextPolygonParameter
    {
        public IEnumerable<PointL> GetTextPolygonPoints(long thickness_half);
    }
}
