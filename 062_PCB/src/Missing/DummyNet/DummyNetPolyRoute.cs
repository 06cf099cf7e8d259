using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Routes and arc routes of one layer that join end to end, handled as one poly route by the
    /// dummy net hit checks.
    /// </summary>
    public class DummyNetPolyRoute
    {
        private readonly List<PolyRouteSegment> _segments;
        private readonly int _layer;

        public DummyNetPolyRoute(IEnumerable<PolyRouteSegment> segments, int layer)
        {
            _segments = segments.ToList();
            _layer = layer;
        }

        public int GetLayer()
        {
            return _layer;
        }

        public IEnumerable<AbstractData> GetDatas()
        {
            return _segments.Select(p => p.GetData());
        }

        /// <summary>
        /// The end points of every segment, each once.
        /// </summary>
        public IEnumerable<PointL> GetTerminalPoints()
        {
            return _segments.SelectMany(p => new PointL[] { p.GetPrevPoint().GetPoint(), p.GetNextPoint().GetPoint() }).Distinct();
        }
    }

    /// <summary>
    /// Joins routes and arc routes into poly routes: per layer, segments that share an end point
    /// belong to the same poly route.
    /// </summary>
    public static class PolyRouteFactory
    {
        public static IEnumerable<DummyNetPolyRoute> Create(IEnumerable<AbstractData> routes)
        {
            var result = new List<DummyNetPolyRoute>();
            foreach (var layer_routes in routes.GroupBy(p => p.SharedLayer))
            {
                var segments = layer_routes.Select(p => new PolyRouteSegment(p)).ToList();
                var points = new PolyRouteSegmentPointCollection();
                foreach (var segment in segments)
                {
                    points.Add(segment);
                }
                foreach (var segment in segments)
                {
                    segment.UpdateSegmentPoint(points);
                }

                var joined = new HashSet<PolyRouteSegment>();
                foreach (var segment in segments)
                {
                    if (joined.Contains(segment)) continue;
                    var linked = segment.GetLinkSegments().ToList();
                    joined.UnionWith(linked);
                    result.Add(new DummyNetPolyRoute(linked, layer_routes.Key));
                }
            }
            return result;
        }
    }
}
