using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    internal sealed partial class CreateRouteCommand
    {
        /// <summary>
        /// The point of the track (a straight or arc route) nearest to the given point, where a route that starts or
        /// is snapped on the track meets it. Other items give the point back unchanged.
        /// </summary>
        public static PointL GetRouteSnapPoint(IPCBDataCore window, PointL point, AbstractData track, long angle, bool freeSkew, int x, int y)
        {
            if (track is ILine || track is IArc)
                return ((IVectorData)track).GetClosestPoints(point).Type1;
            return point;
        }
    }
}
