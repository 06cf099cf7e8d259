using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Debug recorder of the PCB geometry code: shapes that the calculations pass through (polygons,
    /// points, rectangles, point rings) are kept under the layer type chosen last, for the PCB data
    /// core named by Set. Nothing is added to the design itself.
    /// </summary>
    public static class PCBTester
    {
        static readonly object _lock = new object();
        static readonly Dictionary<string, List<object>> _data = new Dictionary<string, List<object>>();
        static string _layerType = string.Empty;

        /// <summary>
        /// Number of items recorded since it was last reset.
        /// </summary>
        public static int COUNT;

        /// <summary>
        /// The PCB data core the recorded items belong to.
        /// </summary>
        public static IPCBDataCoreInfo DataCore { get; private set; }

        /// <summary>
        /// Names the PCB data core the next items belong to.
        /// </summary>
        public static void Set(IPCBDataCoreInfo dataCore)
        {
            lock (_lock) DataCore = dataCore;
        }

        /// <summary>
        /// Adds a layer type to record into; a name already added is kept as it is.
        /// </summary>
        public static void AddLayerType(string layerType)
        {
            lock (_lock)
                if (!_data.ContainsKey(layerType ?? string.Empty))
                    _data[layerType ?? string.Empty] = new List<object>();
        }

        /// <summary>
        /// Chooses the layer type the next items go to.
        /// </summary>
        public static void SetLayerType(string layerType)
        {
            lock (_lock) _layerType = layerType ?? string.Empty;
        }

        /// <summary>
        /// Records one item (GeometryPolygon, PointL, RectangleL, ...) under the current layer type.
        /// </summary>
        public static void AddTestData(object data)
        {
            if (data == null) return;
            lock (_lock)
            {
                if (!_data.TryGetValue(_layerType, out var list))
                    _data[_layerType] = list = new List<object>();
                list.Add(data);
                COUNT++;
            }
        }

        /// <summary>
        /// Records a ring of points, closed by its first point when isClosed is set.
        /// </summary>
        public static void AddTestData(IEnumerable<PointL> points, bool isClosed)
        {
            if (points == null) return;
            var ring = points.ToList();
            if (isClosed && ring.Count > 0 && !ring[0].Equals(ring[ring.Count - 1]))
                ring.Add(ring[0]);
            AddTestData((object)ring.ToArray());
        }

        /// <summary>
        /// The items recorded under layerType.
        /// </summary>
        public static IReadOnlyList<object> GetTestData(string layerType)
        {
            lock (_lock)
                return _data.TryGetValue(layerType ?? string.Empty, out var list) ? list.ToArray() : new object[0];
        }

        /// <summary>
        /// Drops what was recorded, ready for the next command.
        /// </summary>
        public static void Refresh()
        {
            lock (_lock)
            {
                foreach (var list in _data.Values) list.Clear();
            }
        }
    }
}
