using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// The online design rule check of the route being drawn (OnlineDRC): which objects of the operation it checks.
    /// </summary>
    public static class RouteLogicOnlineDRC
    {
        /// <summary>
        /// The objects of the running operation (and their inner objects) by physical layer: those on a real net for the
        /// clearance and route checks, all of them for the restricted area checks.
        /// </summary>
        public class OnlineDrcCheckNetObjects
        {
            private readonly Dictionary<int, List<AbstractData>> _netObjects = new Dictionary<int, List<AbstractData>>();
            private readonly Dictionary<int, List<AbstractData>> _areaObjects = new Dictionary<int, List<AbstractData>>();
            private readonly HashSet<int> _ignoreIDs = new HashSet<int>();

            public OnlineDrcCheckNetObjects(IPCBDataCore window, IEnumerable<AbstractData> objects)
            {
                var layers = window.DataManager.Environments.LayerSetting.GetPhysicalLayerNos();
                foreach (var data in objects.SelectMany(o => o.GetRecursiveSelfAndInnerObjects()))
                {
                    var length = data.GetLayerLength();
                    IEnumerable<int> on = length != null ? length.GetLayerIndexs(layers) : new[] { data.SharedLayer };
                    foreach (var layer in on)
                    {
                        Add(_areaObjects, layer, data);
                        if (!data.SharedNetName.IsDummyNetOrEmptyNet())
                            Add(_netObjects, layer, data);
                    }
                }
            }

            private static void Add(Dictionary<int, List<AbstractData>> map, int layer, AbstractData data)
            {
                if (!map.TryGetValue(layer, out var list)) map[layer] = list = new List<AbstractData>();
                if (!list.Contains(data)) list.Add(data);
            }

            public Dictionary<int, List<AbstractData>> GetNetObjects() => _netObjects;

            public Dictionary<int, List<AbstractData>> GetNetObjectsForRestrectedArea() => _areaObjects;

            /// <summary>The objects the checks pass over (none unless a caller adds them).</summary>
            public HashSet<int> GetIgnoreIDs() => _ignoreIDs;
        }
    }
}
