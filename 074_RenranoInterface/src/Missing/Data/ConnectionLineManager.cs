using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;

namespace Renrano.Data
{
    /// <summary>
    /// Builds and keeps the guide lines that show, on the project's schematic sheets, which pins
    /// the project's connection information (Project.ConnectionInfos) says must be connected. A
    /// pin belongs to a group when its symbol's reference and its pin number match one of the
    /// group's PinInfos. On each sheet the group's pins are joined one after the other, in the
    /// group's pin order; when the group also has pins on other sheets, the first of them on the
    /// sheet gets a short line to a label with the group name (cross-sheet line).
    /// CreateConnectionLine rebuilds the kept lines of all sheets; CreateTempConnectionLine builds
    /// the lines of pins being placed or moved on one sheet, which the draw engine shows while a
    /// temporary command runs.
    /// </summary>
    public class ConnectionLineManager
    {
        /// <summary>
        /// Length of the line from a pin to its cross-sheet label, in drawing units.
        /// </summary>
        public const long CrossSheetLabelDistance = 2000000000L;

        private readonly IProjectManager _project;
        private readonly Dictionary<string, List<DrawingConnectionLineBase>> _lines = new Dictionary<string, List<DrawingConnectionLineBase>>();
        private readonly Dictionary<string, List<DrawingConnectionLineBase>> _temp_lines = new Dictionary<string, List<DrawingConnectionLineBase>>();
        private readonly Dictionary<int, DrawingConnectionLineBase> _lines_by_id = new Dictionary<int, DrawingConnectionLineBase>();

        public ConnectionLineManager(IProjectManager project)
        {
            _project = project;
        }

        /// <summary>
        /// Rebuilds the lines of every sheet of the project from its connection information.
        /// </summary>
        public void CreateConnectionLine()
        {
            var infos = ((IProjectManagerData)_project)?.Project?.ConnectionInfos;
            var sheets = GetSheetPins();
            SetLines(infos == null ? new Dictionary<string, List<DrawingConnectionLineBase>>() : Build(infos, sheets));
        }

        /// <summary>
        /// Builds the temporary lines of the given pins on one sheet: each pin is joined to the
        /// pins of its group on that sheet that are not among the given pins, or, when the group has
        /// pins on other sheets only, gets a cross-sheet line. Replaces the sheet's earlier
        /// temporary lines.
        /// </summary>
        public void CreateTempConnectionLine(string doc_path, IEnumerable<Pin> pins)
        {
            var infos = ((IProjectManagerData)_project)?.Project?.ConnectionInfos;
            var sheets = GetSheetPins();
            _temp_lines[doc_path] = infos == null ? new List<DrawingConnectionLineBase>() : BuildTemp(infos, sheets, doc_path, pins.Where(a => a != null).ToArray());
        }

        /// <summary>
        /// Drops the kept lines of a group on every sheet.
        /// </summary>
        public void DeleteConnectionLine(string connected_group_name)
        {
            foreach (var lines in _lines.Values)
            {
                foreach (var line in lines.Where(a => a.ConnectedGroupName == connected_group_name).ToArray())
                {
                    lines.Remove(line);
                    _lines_by_id.Remove(line.ID);
                }
            }
        }

        public DrawingConnectionLineBase GetDrawingConnectionLine(int id)
            => _lines_by_id.TryGetValue(id, out var line) ? line : null;

        public bool IsContainsConnectionLine(int id) => _lines_by_id.ContainsKey(id);

        public IEnumerable<DrawingConnectionLineBase> GetDrawingConnectionLines(string doc_path)
            => doc_path != null && _lines.TryGetValue(doc_path, out var lines) ? lines.ToArray() : new DrawingConnectionLineBase[0];

        public IEnumerable<DrawingConnectionLineBase> GetDrawingConnectionLines(string doc_path, string connected_group_name)
            => GetDrawingConnectionLines(doc_path).Where(a => a.ConnectedGroupName == connected_group_name);

        public IEnumerable<DrawingConnectionLineBase> GetTempDrawingConnectionLines(string doc_path)
            => doc_path != null && _temp_lines.TryGetValue(doc_path, out var lines) ? lines.ToArray() : new DrawingConnectionLineBase[0];

        private void SetLines(Dictionary<string, List<DrawingConnectionLineBase>> lines)
        {
            _lines.Clear();
            _lines_by_id.Clear();
            foreach (var pair in lines)
            {
                _lines[pair.Key] = pair.Value;
                foreach (var line in pair.Value)
                    _lines_by_id[line.ID] = line;
            }
        }

        /// <summary>
        /// The pins of each open sheet of the project, keyed by sheet path.
        /// </summary>
        private Dictionary<string, Pin[]> GetSheetPins()
        {
            var result = new Dictionary<string, Pin[]>();
            foreach (var sheet in _project?.Sheets ?? Enumerable.Empty<IDataCore>())
            {
                if (sheet?.DataManager?.Objects != null && sheet.DocumentPath != null)
                    result[sheet.DocumentPath] = GetPins(sheet.DataManager.Objects);
            }
            return result;
        }

        private static Pin[] GetPins(DataDictionary objects)
            => objects.AllPinIDs.Select(id => objects[id] as Pin).Where(a => a != null).ToArray();

        /// <summary>
        /// The lines of every sheet, keyed by sheet path.
        /// </summary>
        internal static Dictionary<string, List<DrawingConnectionLineBase>> Build(ConnectionInfoCollection infos, IDictionary<string, Pin[]> sheets)
        {
            var result = sheets.Keys.ToDictionary(a => a, a => new List<DrawingConnectionLineBase>());
            foreach (var info in infos.GetConnectionInfos())
            {
                var pins_by_sheet = sheets.ToDictionary(a => a.Key, a => GroupPins(info, a.Value));
                bool cross_sheet = pins_by_sheet.Count(a => a.Value.Length != 0) > 1;
                foreach (var pair in pins_by_sheet.Where(a => a.Value.Length != 0))
                {
                    var points = pair.Value.Select(PinPointOf).ToArray();
                    for (int i = 1; i < points.Length; i++)
                        result[pair.Key].Add(new DrawingConnectionLineForNonCrossSheet(info.ConnectedGroupName, points[i - 1], points[i]));
                    if (cross_sheet)
                        result[pair.Key].Add(CrossSheetLine(info.ConnectedGroupName, points[0]));
                }
            }
            return result;
        }

        internal static List<DrawingConnectionLineBase> BuildTemp(ConnectionInfoCollection infos, IDictionary<string, Pin[]> sheets, string doc_path, Pin[] moving)
        {
            var result = new List<DrawingConnectionLineBase>();
            var moving_keys = new HashSet<string>(moving.Select(KeyOf));
            foreach (var pin in moving)
            {
                var info = infos.GetConnectionInfos().FirstOrDefault(a => a.PinInfos.Any(p => Matches(p, pin)));
                if (info == null)
                    continue;
                var start = PinPointOf(pin);
                var on_sheet = sheets.TryGetValue(doc_path, out var sheet_pins)
                    ? GroupPins(info, sheet_pins).Where(a => !moving_keys.Contains(KeyOf(a))).ToArray() : new Pin[0];
                foreach (var other in on_sheet)
                    result.Add(new DrawingConnectionLineForNonCrossSheet(info.ConnectedGroupName, start, PinPointOf(other)));
                if (on_sheet.Length == 0 && sheets.Any(a => a.Key != doc_path && GroupPins(info, a.Value).Length != 0))
                    result.Add(CrossSheetLine(info.ConnectedGroupName, start));
            }
            return result;
        }

        private static DrawingConnectionLineForCrossSheet CrossSheetLine(string group, PointL pin_point)
            => new DrawingConnectionLineForCrossSheet(group, pin_point, new PointL(pin_point.X + CrossSheetLabelDistance, pin_point.Y));

        /// <summary>
        /// The pins of a sheet that belong to the group, in the group's pin order.
        /// </summary>
        private static Pin[] GroupPins(ConnectionInfo info, Pin[] pins)
            => info.PinInfos.SelectMany(p => pins.Where(pin => Matches(p, pin))).Distinct().ToArray();

        private static bool Matches(PinInfo info, Pin pin)
            => info.Reference == ReferenceOf(pin) && info.PinNo == pin.SharedPinNo;

        private static string ReferenceOf(Pin pin) => (pin.Parent as AbstractData)?.SharedReference;

        private static string KeyOf(Pin pin) => ReferenceOf(pin) + "\n" + pin.SharedPinNo;

        /// <summary>
        /// Where a line meets the pin: its connection point, or the pin's centre when it has none.
        /// </summary>
        private static PointL PinPointOf(Pin pin)
            => pin.InnerObjects?.GetObjects<PinPoint>().FirstOrDefault()?.CenterPoint() ?? pin.CenterPoint();
    }
}
