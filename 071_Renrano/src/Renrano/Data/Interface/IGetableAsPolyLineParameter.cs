/*
 * Exposes a polyline as an enumerable sequence of PointL points.
 */
namespace Renrano.Data.Interface
{
    using System.Collections.Generic;

    interface IGetableAsPolyLineParameter
    {
        public IEnumerable<PointL> RectLines { get; }
    }
}
