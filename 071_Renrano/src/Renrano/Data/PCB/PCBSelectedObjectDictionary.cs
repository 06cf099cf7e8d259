/*
 * Holds the current selection of PCB data objects keyed by ID, with a parallel index of selected
 * IDs per PCBItemType so callers can read the selected items of one kind without scanning the
 * whole selection. Add, Remove and Clear keep both maps in step and go through OnSelectionChanged,
 * which raises SelectionChanged and drops the cached rotation point. Two nested disposable
 * suspenders let a caller batch changes: while a section is open, the notification or handle
 * recalculation only bumps a counter, and on dispose it runs once if that counter moved.
 * ReCalcMultiHandles asks each object to retarget its multi-select handles and drops objects left
 * without any. GetArea and GetRotatePoint derive a bounding area and a grid-snapped center from
 * the selected objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Interface;
using Renrano.Utility.Calc;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    public class PCBSelectedObjectDictionary
    {
        /// <summary>
        /// Primary store keyed by each object's ID; every ID here is also in the set of
        /// _itemtypeIDs for that object's ItemType.
        /// </summary>
        private Dictionary<int,AbstractData> _objects;
        /// <summary>
        /// One set per PCBItemType, created up front in the constructor, so the typed ID properties
        /// return an empty set rather than throwing.
        /// </summary>
        private Dictionary<PCBItemType,HashSet<int>> _itemtypeIDs;


        /// <summary>
        /// Incremented by every OnSelectionChanged call, including suppressed ones, so a suspender
        /// can tell whether anything changed while it was open.
        /// </summary>
        private ulong _uid_SelectionChanged = 0;
        public event EventHandler SelectionChanged;
        /// <summary>
        /// False while a SelectionChangedSuspender section is open; restored to its earlier value
        /// when the section is disposed.
        /// </summary>
        private bool _isActive_SelectionChanged = true;

        /// <summary>
        /// Same counter scheme as _uid_SelectionChanged, used by ReCalcMultiHandlesSuspender to
        /// detect deferred recalculation requests.
        /// </summary>
        private ulong _uid_ReCalcMultiHandles=0;
        private bool _isActive_ReCalcMultiHandles = true;

        /// <summary>
        /// Cached rotation origin; null means GetRotatePoint computes a fresh one on its next call.
        /// </summary>
        private PointLClass _origin;
        public PCBSelectedObjectDictionary()
        {
            _objects = new Dictionary<int,AbstractData>();
            _itemtypeIDs = new Dictionary<PCBItemType, HashSet<int>>();
            // An object whose ItemType is not among these values cannot be indexed, so Add
            // requires ItemType to be one of PCBItemType.Dictionary's values.
            foreach (PCBItemType type in PCBItemType.Dictionary.Values)
            {
                _itemtypeIDs.Add(type, new HashSet<int>());
            }
            _origin = null;
        }
        /// <summary>
        /// The counter is bumped before the active check so a suppressed call is still recorded;
        /// the rotation point is only cleared when the event is actually raised, so during a
        /// suspended section it survives until the deferred call at dispose.
        /// </summary>
        public void OnSelectionChanged()
        {
            ulong uid = _uid_SelectionChanged+1;
            _uid_SelectionChanged = uid;
            if (_isActive_SelectionChanged == false)
            {
                return;
            }
            // Raised with null event args, so handlers must not rely on e.
            SelectionChanged?.Invoke(this, null);
            ClearRotatePoint();
        }
        /// <summary>
        /// The setter ignores the index and stores the value under its own ID, e.g. sel[5] = obj
        /// with obj.ID 7 adds it under 7; the getter throws KeyNotFoundException for an ID that is
        /// not selected.
        /// </summary>
        public AbstractData this[int id]
        {
            get
            {
                return _objects[id];
            }
            set
            {
                Add(value);
            }
        }
        /// <summary>
        /// Resets the handle state of each object before dropping it; an empty selection returns
        /// early, so no SelectionChanged is raised.
        /// </summary>
        public void Clear()
        {
            if (_objects.Values.Count() == 0)
            {
                return;
            }
            foreach (AbstractData data in _objects.Values)
            {
                data.HandleType = ItemHandleType.None;
                data.HandleTypes = null;
            }
            _objects.Clear();
            // Only the sets held as values are cleared, not the dictionary itself, so enumerating
            // _itemtypeIDs here stays valid.
            foreach(var item in _itemtypeIDs)
            {
                _itemtypeIDs[item.Key].Clear();
            }
            OnSelectionChanged();
        }
        /// <summary>
        /// Live view of the selection; it reflects later Add and Remove calls, and changing the
        /// selection while enumerating it throws InvalidOperationException.
        /// </summary>
        public Dictionary<int,AbstractData>.ValueCollection Objects
        {
            get
            {
                return _objects.Values;
            }
        }
        public Dictionary<int,AbstractData>.KeyCollection Keys
        {
            get
            {
                return _objects.Keys;
            }
        }
        public bool ContainsKey(int id)
        {
            return _objects.ContainsKey(id);
        }
        /// <summary>
        /// Null is rejected with false and no event; adding an ID that is already selected throws
        /// ArgumentException from Dictionary.Add.
        /// </summary>
        public bool Add(AbstractData obj)
        {
            if (obj == null)
            {
                return false;
            }
            _objects.Add(obj.ID, obj);
            _itemtypeIDs[obj.ItemType].Add(obj.ID);
            OnSelectionChanged();
            return true;
        }
        /// <summary>
        /// Returns false without raising SelectionChanged when the ID is not selected.
        /// </summary>
        public bool Remove(int id)
        {
            if (_objects.ContainsKey(id))
            {
                AbstractData obj = _objects[id];
                obj.HandleType = ItemHandleType.None;
                obj.HandleTypes = null;
                _itemtypeIDs[obj.ItemType].Remove(obj.ID);
                _objects.Remove(obj.ID);
                OnSelectionChanged();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Does not check membership: it resets the object's handle state, raises SelectionChanged
        /// and returns true even when obj was not selected.
        /// </summary>
        public bool Remove(AbstractData obj)
        {
            if (obj == null)
            {
                return false;
            }
            obj.HandleType = ItemHandleType.None;
            obj.HandleTypes = null;
            _itemtypeIDs[obj.ItemType].Remove(obj.ID);
            _objects.Remove(obj.ID);
            OnSelectionChanged();
            return true;
        }
        /// <summary>
        /// Keeps only IDs found in excludeIDs, e.g. selected {1,2,3} with excludeIDs {2,9} removes
        /// 1 and 3 and raises a single SelectionChanged.
        /// </summary>
        public void RemoveExcludeIDs(IEnumerable<int> excludeIDs)
        {
            if (excludeIDs == null)
            {
                return;
            }
            // Snapshotted into an array because Remove modifies _objects, which would break a lazy
            // Except over Keys.
            int[] ids = Keys.Except(excludeIDs).ToArray();
            using (CreateSection_LazySelectionChanged())
            {
                foreach(int id in ids)
                {
                    Remove(id);
                }
            }
        }
        public HashSet<int> LineIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Line];
            }
        }
        public HashSet<int> ThermalLineIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.ThermalLine];
            }
        }
        public HashSet<int> RouteIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Route];
            }
        }
        public HashSet<int> ArcRouteIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.ArcRoute];
            }
        }
        public HashSet<int> PolyRouteIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.PolyRoute];
            }
        }
        /// <summary>
        /// Lazy concatenation of the live sets, so its contents are whatever the selection holds
        /// when it is enumerated.
        /// </summary>
        public IEnumerable<int> RouteShapeIDs
        {
            get
            {
                return RouteIDs.Concat(ArcRouteIDs).Concat(PolyRouteIDs);
            }
        }
        /// <summary>
        /// Combines lines, arcs, circles and rectangles, evaluated lazily like RouteShapeIDs.
        /// </summary>
        public IEnumerable<int> LineShapeIDs
        {
            get
            {
                return LineIDs.Concat(ArcIDs).Concat(CircleIDs).Concat(RectangleIDs);
            }
        }
        public HashSet<int> TearDropIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.TearDrop];
            }
        }
        public HashSet<int> TextIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Text];
            }
        }
        public HashSet<int> AttributeIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.AttributeText];
            }
        }
        public HashSet<int> SymbolIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.FootPrint];
            }
        }
        public HashSet<int> RectangleIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Rectangle];
            }
        }
        public HashSet<int> CircleIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Circle];
            }
        }
        public HashSet<int> ArcIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Arc];
            }
        }
        public HashSet<int> PolygonIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Polygon];
            }
        }
        public HashSet<int> AssemblyAreaIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.AssemblyArea];
            }
        }
        public HashSet<int> CopperIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.DynamicCopper];
            }
        }
        public HashSet<int> CutoutIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Cutout];
            }
        }
        public HashSet<int> RouteRestrictedAreaIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.RouteRestrictedArea];
            }
        }
        public HashSet<int> ComponentRestrictedAreaIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.ComponentRestrictedArea];
            }
        }
        public HashSet<int> DrillRestrictedAreaIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.DrillRestrictedArea];
            }
        }
        public HashSet<int> HeightLimitAreaIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.HeightLimitArea];
            }
        }
        /// <summary>
        /// The four restricted or limit area kinds in one lazy sequence; DesignRuleArea is not
        /// included.
        /// </summary>
        public IEnumerable<int> AllTypeRestrictedAreaIDs
        {
            get
            {
                return RouteRestrictedAreaIDs.Concat(ComponentRestrictedAreaIDs).Concat(DrillRestrictedAreaIDs).Concat(HeightLimitAreaIDs);
            }
        }
        public HashSet<int> DesignRuleAreaIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.DesignRuleArea];
            }
        }
        public HashSet<int> LengthDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.LengthDimension];
            }
        }
        public HashSet<int> CircleDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.CircleDimension];
            }
        }
        public HashSet<int> AngleDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.AngleDimension];
            }
        }
        public HashSet<int> CornerCDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.CornerCDimension];
            }
        }
        public HashSet<int> CornerRDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.CornerRDimension];
            }
        }
        public HashSet<int> DistanceDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.DistanceDimension];
            }
        }
        public HashSet<int> FreeDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.FreeDimension];
            }
        }
        public HashSet<int> PadDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.PadDimension];
            }
        }
        public HashSet<int> ArrowTextIDs
        {
            get
            {
                return  _itemtypeIDs[PCBItemType.ArrowText];
            }
        }
        public HashSet<int> RectangleDimensionIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.RectangleDimension];
            }
        }
        public HashSet<int> PadStackIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.PadStack];
            }
        }
        public HashSet<int> ViaStackIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.ViaStack];
            }
        }
        public HashSet<int> RatIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Rat];
            }
        }
        public HashSet<int> ConnectionPointIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.ConnectionPoint];
            }
        }
        public HashSet<int> PanelIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.Panel];
            }
        }
        public HashSet<int> ErrorMarkIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.ErrorMark];
            }
        }
        public HashSet<int> MountPointIDs
        {
            get
            {
                return _itemtypeIDs[PCBItemType.MountPoint];
            }
        }
        /// <summary>
        /// Use in a using block; nested sections restore the flag they found, so only the outermost
        /// dispose raises the event.
        /// </summary>
        public IDisposable CreateSection_LazySelectionChanged()
        {
            return new SelectionChangedSuspender(this);
        }
        /// <summary>
        /// While this section is open, ReCalcMultiHandles calls only record a request; one
        /// recalculation runs at dispose if any was made.
        /// </summary>
        public IDisposable CreateSection_LazyReCalcMultiHandles()
        {
            return new ReCalcMultiHandlesSuspender(this);
        }
        /// <summary>
        /// Calls ReTargetMultiSelect on each selected object and drops those left with no handle
        /// state at all.
        /// </summary>
        public void ReCalcMultiHandles()
        {
            ulong uid= _uid_ReCalcMultiHandles + 1;
            _uid_ReCalcMultiHandles = uid;
            if (_isActive_ReCalcMultiHandles == false)
            {
                return;
            }
            List<AbstractData> deleteData = new List<AbstractData>();
            // An empty or single-item selection returns before retargeting, so no object's handles
            // change and nothing is removed.
            if (Objects.Count() <= 1)
            {
                return;
            }
            foreach (AbstractData data in Objects)
            {
                // Rats and error marks are never retargeted, so this method never removes them.
                if (data.ItemType.EqualsAny(PCBItemType.Rat, PCBItemType.ErrorMark))
                {
                    continue;
                }
                data.ReTargetMultiSelect();
                // Removed only when both HandleType is None and HandleTypes is null after
                // retargeting.
                if (data.HandleType == ItemHandleType.None)
                {
                    if (data.HandleTypes == null)
                    {
                        deleteData.Add(data);
                    }
                }
            }
            // Removal happens after the loop because removing while enumerating Objects would
            // throw; the section folds all removals into one SelectionChanged.
            using (CreateSection_LazySelectionChanged())
            {
                foreach (AbstractData data in deleteData)
                {
                    Remove(data);
                }
            }
        }
        /// <summary>
        /// Union of each selected object's Coordinate-state area built by MaximalAreaBuilder;
        /// footprints and other items contribute through the same call.
        /// </summary>
        public RectangleL GetArea()
        {
            MaximalAreaBuilder areaBuilder = new MaximalAreaBuilder();
            foreach (var data in _objects.Values)
            {
                if(data.ItemType.Equals(PCBItemType.FootPrint))
                {
                    areaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
                }
                else
                {
                    areaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
                }
            }
            return areaBuilder.Build();
        }
        /// <summary>
        /// Lazy: an ID that is not selected throws when enumeration reaches it, and selected
        /// objects not of type T are skipped.
        /// </summary>
        public IEnumerable<T> For<T>(IEnumerable<int> ids) where T : AbstractData
        {
            foreach(int id in ids)
            {
                if(this[id]is T data)
                {
                    yield return data;
                }
            }
        }
        /// <summary>
        /// The first computed point is cached in _origin and returned for later calls whatever
        /// targetList they pass, until ClearRotatePoint, SetRotatePoint or a raised selection
        /// change resets it.
        /// </summary>
        public PointL GetRotatePoint(IPCBDataCoreInfo window, List<AbstractData> targetList)
        {
            if (_origin != null) return _origin;
            // A single target rotates about its own CenterPoint, without grid snapping; window is
            // used only on the multi-object path.
            if (targetList.Count == 1)
            {
                _origin = targetList.First().CenterPoint();
                return _origin;
            }
            // For several targets, the center of their combined bounding area is used, then
            // snapped to the grid.
            var builder = new MaximalAreaBuilder();
            foreach(AbstractData data in targetList) { 
                if (data is FootPrint)
                {
                    builder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
                }
                else
                {
                    builder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
                }
            }
            _origin = builder.Build().GetCenterPoint();
            // Each axis is snapped separately with its own current snap step and grid offset.
            long gx = PCBCoordinatesConverter.Instance.SnapPoint(_origin.X, window.Environment.GridSetting.CurrentSnapStep.X, window.Environment.GridSetting.CurrentGridOffset.X);
            long gy = PCBCoordinatesConverter.Instance.SnapPoint(_origin.Y, window.Environment.GridSetting.CurrentSnapStep.Y, window.Environment.GridSetting.CurrentGridOffset.Y);
            _origin = new PointLClass(gx, gy);
            return _origin;
        }
        /// <summary>
        /// Overrides the cached origin until the next raised selection change or clear; passing
        /// null makes GetRotatePoint compute a new point.
        /// </summary>
        public void SetRotatePoint(PointLClass point)
        {
            _origin = point;
        }
        public void ClearRotatePoint()
        {
            _origin=null;
        }
        /// <summary>
        /// Captures the flag and counter when created and disables the event; on dispose it
        /// restores the flag and, if the counter moved, raises one event, e.g. counter 10 at open
        /// and three Removes leave 13, so dispose sees 13 ≠ 10 and calls OnSelectionChanged once.
        /// </summary>
        private class SelectionChangedSuspender : IDisposable
        {
            private Action _fn;
            public SelectionChangedSuspender(PCBSelectedObjectDictionary parent)
            {
                var old = parent._isActive_SelectionChanged;
                var uid = parent._uid_SelectionChanged;
                parent._isActive_SelectionChanged = false;
                _fn = () =>
                {
                    parent._isActive_SelectionChanged = old;
                    if (uid != parent._uid_SelectionChanged)
                    {
                        parent.OnSelectionChanged();
                    }
                };
            }
            /// <summary>
            /// Explicit implementation, reachable only through IDisposable, such as the end of a
            /// using block.
            /// </summary>
            void IDisposable.Dispose()
            {
                _fn();
            }
        }
        /// <summary>
        /// Mirrors SelectionChangedSuspender for ReCalcMultiHandles: an inner section restores
        /// false, so only the outermost dispose triggers the deferred recalculation.
        /// </summary>
        private class ReCalcMultiHandlesSuspender : IDisposable
        {
            private Action _fn;
            public ReCalcMultiHandlesSuspender(PCBSelectedObjectDictionary parent)
            {
                var old = parent._isActive_ReCalcMultiHandles;
                var uid = parent._uid_ReCalcMultiHandles;
                parent._isActive_ReCalcMultiHandles = false;
                _fn = () =>
                {
                    parent._isActive_ReCalcMultiHandles = old;
                    if (uid != parent._uid_ReCalcMultiHandles)
                    {
                        parent.ReCalcMultiHandles();
                    }
                };
            }
            void IDisposable.Dispose()
            {
                _fn();
            }
        }
    }
}
