/*
 * Returns the snapped points of a rectangle as PointL values.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface IGetableSnapedPointForRectangle
    {
        IEnumerable<PointL> GetSnapedPoints();
    }
}
