/*
 * Polygon vector whose vertex X and Y coordinates are separate, settable, event-raising lists.
 */
using Renrano.Utility.Collection;

namespace Renrano.Data.Interface
{
    public interface IPolygon : IVectorData
    {
        RaiseEventList<long> SharedPointXs { get; set; }
        RaiseEventList<long> SharedPointYs { get; set; }
    }
}
