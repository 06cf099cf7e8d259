/*
 * Memoizes clearance outlines per target, clearance and layer, and also the connection points of a
 * single layer, for the clearance check code. Get builds a string key and computes the outline
 * list only on the first request for that key, choosing the construction by target kind. A cached
 * null marks a target with no outline. GetConnectionPoints keeps the map for the most recent layer
 * and rebuilds it when another layer is requested.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using System.Collections.Generic;
using System.Text;

namespace Renrano.Command.PCB.DetailCommand.ClearanceCheck
{
    public class ClearanceShapeCacher
    {
        private Dictionary<string, List<IVectors>> CachedShape;

        private int CachedLayer = -1;
        private Dictionary<PointL, List<HashSet<string>>> points;

        private static StringBuilder b;
        private Dictionary<int, string> idCache;
        private Dictionary<long, string> clearanceCache;

        internal ClearanceShapeCacher()
        {
            CachedShape = new Dictionary<string, List<IVectors>>();
            points = new Dictionary<PointL, List<HashSet<string>>>();
            b = new StringBuilder();

            idCache = new Dictionary<int, string>();
            clearanceCache = new Dictionary<long, string>();
        }

        /// <summary>
        /// Produces keys such as "42-1000-3" for ID 42, clearance 1000 and layer 3. Layer strings
        /// share idCache with IDs since both are ints, and the ToString results are kept for reuse.
        /// </summary>
        private string GetKey(int id, long clearance, int layer)
        {
            if (!idCache.ContainsKey(id)) idCache[id] = id.ToString();
            if (!clearanceCache.ContainsKey(clearance)) clearanceCache[clearance] = clearance.ToString();
            if (!idCache.ContainsKey(layer)) idCache[layer] = layer.ToString();

            b.Clear();
            b.Append(idCache[id]);
            b.Append("-");
            b.Append(clearanceCache[clearance]);
            b.Append("-");
            b.Append(idCache[layer]);

            return b.ToString();
        }

        public List<IVectors> Get(AbstractData to_target, long clearance, int layer)
        {
            var key = GetKey(to_target.ID, clearance, layer);

            if (!CachedShape.ContainsKey(key))
            {
                var vectorsCopper = to_target as VectorsCopper;

                if (vectorsCopper != null)
                {
                    var shapes = new List<IVectors>();
                    // A VectorsCopper contributes its shapes only at zero clearance; for any other
                    // clearance an empty list is cached.
                    if (clearance == 0) shapes.Add(vectorsCopper.Shapes); 

                    CachedShape[key] = shapes;
                    return CachedShape[key];
                }
                else if (to_target.ItemType == PCBItemType.Polygon)
                {
                    // Polygon outlines include their cutouts.
                    CachedShape[key] = to_target.GetClearanceVectorsIncludingCutouts(layer, clearance);
                }
                else if (to_target.ItemType == PCBItemType.RouteRestrictedArea || to_target.ItemType == PCBItemType.DrillRestrictedArea)
                {
                    var vs = new List<IVectors>();
                    // Restricted areas grow by their own supplemental clearance plus the requested
                    // one.
                    foreach(var drawArea in ((to_target as BaseRestrictedArea)).ToDrawAreas(to_target.SharedSupplementalClearance + clearance))
                    {
                        vs.Add(drawArea);
                    }

                    CachedShape[key] = vs;
                }
                else
                {
                    var vs = new List<IVectors>();
                    foreach (var v in to_target.GetClosedClearanceVectors(layer, clearance))
                        vs.Add(v);

                    // A single outline with no vectors is cached as null. Because the key is still
                    // added, later calls return null without recomputing.
                    if (vs.Count == 1 && ((List<AbstractVector>)vs[0].Outlines).Count == 0)
                        CachedShape[key] = null;
                    else
                        CachedShape[key] = vs;
                }
            }

            return CachedShape[key];
        }

        public Dictionary<PointL, List<HashSet<string>>> GetConnectionPoints(IPCBDataCore window, int layer)
        {
            // Only one layer is kept, so alternating between two layers rebuilds the map on each
            // switch.
            if (CachedLayer != layer || points == null)
            {
                points = CollectConnectionPoints(window, layer);
                CachedLayer = layer;
            }

            return points;
        }

        private Dictionary<PointL, List<HashSet<string>>> CollectConnectionPoints(IPCBDataCore window, int layer)
        {
            var ret = new Dictionary<PointL, List<HashSet<string>>>();
            foreach (var id in window.DataManager.Objects.ConnectionPointIDs)
            {
                var cp = window.DataManager.Objects[id];
                if (layer != cp.SharedLayer)
                    continue;

                var c = cp.CenterPoint();

                if (!ret.ContainsKey(c))
                    ret[c] = new List<HashSet<string>>();

                // Several connection points at one center each add their own net name set, so the
                // list length counts the points there.
                ret[c].Add(new HashSet<string>(cp.SharedNetNames));
            }
            return ret;
        }
    }
}
