using System.Collections.Generic;
using System.Linq;
using Renrano.Core;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;

namespace Renrano.Data.PCB
{
    // Members the PCB commands (062) call on the board's object dictionaries.
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// Removes each object through the history, as Remove(value, history) does one.
        /// </summary>
        public void RemoveRange(IEnumerable<AbstractData> values, History history)
        {
            foreach (var value in values.ToList())
                Remove(value, history);
        }

        /// <summary>
        /// Moves objects whose net name was changed to their new net: each pair holds the old net name and the object
        /// (which already carries the new one).
        /// </summary>
        /// <summary>
        /// The objects of the given IDs that this dictionary holds and that are of type T.
        /// </summary>
        public IEnumerable<T> For<T>(IEnumerable<int> ids) where T : AbstractData => For(ids).OfType<T>();

        /// <summary>
        /// The IDs of the areas a cutout can be made in (polygons and restricted areas).
        /// </summary>
        public IEnumerable<int> CutoutableVoidIDs => Objects.OfType<CutoutableVoid>().Select(a => a.ID);

        public void ChangeNet(IEnumerable<KeyValuePair<string, AbstractData>> changed, History history)
        {
            foreach (var pair in changed.ToList())
                ResetNetName(pair.Value, pair.Key, pair.Value.SharedNetName);
        }
    }

    public partial class DataDictionary
    {
        /// <summary>
        /// On while an undo or redo replays the net bookkeeping of the board.
        /// </summary>
        public StateCondition<bool> UndoRedoing { get; } = new StateCondition<bool>(false);

        /// <summary>
        /// A net name that no net of the board has yet.
        /// </summary>
        public string GetUniqeNetName() => StringConverter.Instance.GetUniqeNetName(new HashSet<string>(NetNames.Where(n => n != null)), 0);
    }

    public partial class Vectors
    {
        /// <summary>
        /// The points where any vector of this chain meets any vector of other.
        /// </summary>
        public List<PointL> GetHit(Vectors other, bool must_be_crossed = false)
        {
            var result = new List<PointL>();
            if (other == null) return result;
            foreach (var v in other)
                result.AddRange(GetHit(v, must_be_crossed));
            return result;
        }

        /// <summary>
        /// The chain split where one vector does not run on from the previous one's end, each piece turned to run one
        /// way; vectors of no length are left out.
        /// </summary>
        public List<Vectors> ToOptimizedVectors()
        {
            var result = new List<Vectors>();
            Vectors current = null;
            foreach (var v in this)
            {
                if (v == null || (v.IsLine && v.StartPoint() == v.EndPoint())) continue;
                if (current != null && current.Count > 0)
                {
                    var end = current[current.Count - 1].EndPoint();
                    if (v.StartPoint() != end && v.EndPoint() != end && !(current.Count == 1 && (current[0].StartPoint() == v.StartPoint() || current[0].StartPoint() == v.EndPoint())))
                        current = null;
                }
                if (current == null)
                {
                    current = new Vectors();
                    result.Add(current);
                }
                current.Add(v);
                current.SetInSameDirection();
            }
            return result;
        }

        /// <summary>
        /// The vectors of source put in chain order, each turned to run on from the previous one's end (ends closer than
        /// tolerance meet); a vector that meets none starts the chain again.
        /// </summary>
        public static Vectors SetInSameDirectionSort(Vectors source, long tolerance)
        {
            var rest = source.Where(v => v != null).ToList();
            var sorted = new Vectors();
            while (rest.Count > 0)
            {
                AbstractVector next = null;
                if (sorted.Count > 0)
                {
                    var end = sorted[sorted.Count - 1].EndPoint();
                    next = rest.FirstOrDefault(v => Near(v.StartPoint(), end, tolerance));
                    if (next == null)
                    {
                        next = rest.FirstOrDefault(v => Near(v.EndPoint(), end, tolerance));
                        if (next != null) next.Reverse();
                    }
                }
                if (next == null) next = rest[0];
                rest.Remove(next);
                sorted.Add(next);
            }
            return sorted;
        }

        private static bool Near(PointL a, PointL b, long tolerance)
            => System.Math.Abs(a.X - b.X) <= tolerance && System.Math.Abs(a.Y - b.Y) <= tolerance;
    }

    public partial class PCBEnvironment
    {
        /// <summary>
        /// Sets the grid line step of the current grid in X (the library grid command sets X and Y).
        /// </summary>
        public void SetGridStepX(long step) => GridSetting.CurrentGrid.GridStepX = step;

        /// <summary>
        /// Sets the grid line step of the current grid in Y.
        /// </summary>
        public void SetGridStepY(long step) => GridSetting.CurrentGrid.GridStepY = step;

        /// <summary>
        /// Stores a named grid setting in the list of grid settings, in place of one of the same name (the grid setting
        /// command defines one so).
        /// </summary>
        public void SetGridSetting(string name, GridSetting gridSetting)
        {
            gridSetting.Name = name;
            var list = GridSetting.GridSettingList;
            var index = list.IndexOf(list.FirstOrDefault(g => g.Name == name));
            if (index >= 0)
                list[index] = gridSetting;
            else
                list.Add(gridSetting);
        }

        /// <summary>
        /// The net-choosing mode follows the Alt key (the system key the PCB key commands report on press and release).
        /// </summary>
        public void UpdateChoosingNetMode() => IsChoosingNetMode = Renrano.Utility.KeyState.Instance.IsAltKeyDown;
    }
}
