/*
 * Tracks the set of selected drawing objects by ID, keeping a master map, one map per item type
 * and a per-ID copy of each object's handle types taken when it was added. Add, Remove and Clear
 * keep all three in step and then call OnSelectionChanged, which raises SelectionChanged and drops
 * the cached rotation pivot. Callers making many changes open CreateSection_LazySelectionChanged.
 * While it is open, notifications are only counted and the first Add or Remove swaps the sorted
 * containers for hash dictionaries. Disposing the section restores the sorted containers and
 * raises at most one event. CreateSection_LazyReCalcMultiHandles defers ReCalcMultiHandles the
 * same way, and GetObjects maps a class to its per-type map.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Data
{
    /// <summary>
    /// 選択したデータを保持するクラス
    /// </summary>
    public class SelectedObjectDictionary
    {
        /// <summary>
        /// 選択したアイテムの情報を格納しておく連想配列
        /// </summary>
        private IDictionary<int, AbstractData> _objects;
        /// <summary>
        /// 選択したアイテム情報を種類ごとに格納しておく連想配列
        /// </summary>
        private IDictionary<ItemType, IDictionary<int, AbstractData>> _itemtype_objects;
        /// <summary>
        /// 現在選択中のハンドルを格納しておく配列
        /// </summary>
        private IDictionary<int, Pair<ItemHandleType, ItemHandleType[]>> _snapHandlers;

        /// <summary>
        /// Cached rotation pivot returned by GetRotatePoint; null means it is recomputed on the
        /// next call. It is reset whenever OnSelectionChanged actually raises the event, not while
        /// notifications are held back.
        /// </summary>
        private PointLClass _origin;

        /// <summary>
        /// Non-null only while a section from CreateSection_LazySelectionChanged is open.
        /// OnSelectionChanged, Add and both Remove overloads test it to hold back the event and to
        /// switch to the lightweight containers.
        /// </summary>
        private IDisposable _razy_SelectionChanged;
        /// <summary>
        /// Non-null only while a section from CreateSection_LazyReCalcMultiHandles is open;
        /// ReCalcMultiHandles then only counts the request.
        /// </summary>
        private IDisposable _razy_LazyReCalcMultiHandles;

        /// <summary>
        /// Section that turns the hash dictionaries back into sorted lists. Add or Remove sets it
        /// the first time they run inside a held-back section, and it is disposed when that section
        /// ends.
        /// </summary>
        private IDisposable _repair_SortedContainer;

        /// <summary>
        /// Change counters compared before and after a held-back section. Each call to
        /// OnSelectionChanged or ReCalcMultiHandles increments its counter, so a difference at the
        /// section's end means at least one request was postponed.
        /// </summary>
        private ulong _uid_SelectionChanged;
        private ulong _uid_ReCalcMultiHandles;

        /// <summary>
        /// 選択状態が変化したときに発生するイベント
        /// </summary>
        public event EventHandler SelectionChanged;


        /// <summary>
        /// The constructor for this class
        /// </summary>
        public SelectedObjectDictionary()
        {
            // SortedList keeps entries ordered by ID, so Objects and Keys enumerate in ascending
            // ID order while no lightweight section is active.
            _objects = new SortedList<int, AbstractData>();
            // Every type in ItemType.Dictionary gets an empty map up front, so Add, Remove and the
            // per-type properties can index by ObjectType without checking. An object whose
            // ObjectType is not among them makes Add throw KeyNotFoundException.
            _itemtype_objects = new Dictionary<ItemType, IDictionary<int, AbstractData>>();
            _snapHandlers = new Dictionary<int, Pair<ItemHandleType, ItemHandleType[]>>();

            //種類を初期化
            foreach (var k in ItemType.Dictionary.Values)
                _itemtype_objects.Add(k, new SortedList<int, AbstractData>());

            _origin = null;
        }

        //選択の選択が切りかわったときの動作
        public void OnSelectionChanged()
        {
            // The counter is bumped even when the event is postponed, so the held-back section can
            // tell at its end that something changed.
            ++_uid_SelectionChanged;

            // Inside a held-back section nothing is raised and the pivot is kept; the section's
            // end clears the flag and calls back here once.
            if (_razy_SelectionChanged != null)
                return;

            // The event arguments are passed as null, so handlers must not rely on them.
            SelectionChanged?.Invoke(this, null);

            // The pivot depends on what is selected, so it is discarded after every reported
            // change and recomputed by the next GetRotatePoint call.
            ClearRotatePoint();
        }


        /// <summary>
        /// 指定したインデクサを返します。
        /// </summary>
        /// <param name="id"></param>
        public AbstractData this[int id]
        {
            // Throws KeyNotFoundException for an ID that is not selected. The setter ignores the
            // index and stores the value under its own ID, so this[5] = obj with obj.ID 7 selects
            // ID 7; a null value is ignored.
            get { return _objects[id]; }
            //キー-値のペアを追加する
            set { Add(value); }
        }

        /// <summary>
        /// オブジェクトディクショナリに存在するアイテムをすべて削除します。
        /// </summary>
        public void Clear()
        {
            // An empty selection returns without raising SelectionChanged.
            if (_objects.Count == 0)
                return;

            // Each removed object has its handle state reset, matching what Remove does for a
            // single object.
            foreach (var obj in _objects.Values)
            {
                obj.HandleType = ItemHandleType.None;
                obj.HandleTypes = null;
            }

            //配列をクリア
            _objects.Clear();

            //アイテム別の配列も削除
            foreach (var item in _itemtype_objects)
                _itemtype_objects[item.Key].Clear();

            _snapHandlers.Clear();

            //選択解除のイベントが発生
            OnSelectionChanged();
        }

        /// <summary>
        /// オブジェクトディクショナリに格納された値を格納順で列挙した IEnumerable を返します。 
        /// </summary>
        public ICollection<AbstractData> Objects
        {
            // Returns a live view of the current container. After a swap by
            // CreateSection_UseLightWeightContainer, a view taken earlier belongs to the old
            // container, which has been cleared. Adding or removing while enumerating it throws
            // InvalidOperationException.
            get { return _objects.Values; }
        }

        /// <summary>
        /// オブジェクトディクショナリに格納されたキーを格納順で列挙した IEnumerable を返します。 
        /// </summary>
        public ICollection<int> Keys
        {
            // Same live-view rules as Objects.
            get { return _objects.Keys; }
        }

        /// <summary>
        /// Holds a per-ID copy of HandleType and HandleTypes taken when each object was added.
        /// Later changes to the object's handles are not reflected until it is added again.
        /// </summary>
        public IDictionary<int, Pair<ItemHandleType, ItemHandleType[]>> SnapHandlers
        {
            get { return _snapHandlers; }
        }

        /// <summary>
        /// オブジェクトディクショナリに指定したキーが存在するかどうか調べます。
        /// </summary>
        /// <param name="id"></param>
        public bool ContainsKey(int id)
        {
            return _objects.ContainsKey(id);
        }

        /// <summary>
        /// オブジェクトディクショナリにアイテムを登録して、Keyと対応付けます
        /// </summary>
        /// <param name="obj">オブジェクトディクショナリに登録したオブジェクト</param>
        public bool Add(AbstractData obj)
        {
            // Null is rejected with false and no event.
            if (obj == null)
                return false;

            // Inside a held-back section, the first write swaps the sorted containers for hash
            // dictionaries, which insert without shifting sorted arrays. The returned restoring
            // section is stored so the held-back section's end can sort everything once.
            if (_razy_SelectionChanged != null)
            {
                var dispose = _repair_SortedContainer;
                if (dispose == null)
                    dispose = CreateSection_UseLightWeightContainer();

                // An existing ID is overwritten in all three maps, so adding the same object twice
                // keeps one entry but still raises a change.
                _objects[obj.ID] = obj;
                _itemtype_objects[obj.ObjectType][obj.ID] = obj;
                // HandleTypes is copied element by element into a new array, so the snapshot does
                // not share the object's array; when HandleTypes is null, Type2 stays null.
                _snapHandlers[obj.ID] = new Pair<ItemHandleType, ItemHandleType[]>() { Type1 = obj.HandleType };
                if (obj.HandleTypes != null)
                {
                    _snapHandlers[obj.ID].Type2 = new ItemHandleType[obj.HandleTypes.Count()];
                    for (int i = 0; i < obj.HandleTypes.Count(); i++)
                        _snapHandlers[obj.ID].Type2[i] = obj.HandleTypes[i];
                }

                _repair_SortedContainer = dispose;
            }
            else
            {
                // Outside a held-back section the same three writes go straight into the sorted
                // lists.
                _objects[obj.ID] = obj;
                _itemtype_objects[obj.ObjectType][obj.ID] = obj;
                _snapHandlers[obj.ID] = new Pair<ItemHandleType, ItemHandleType[]>() { Type1 = obj.HandleType };
                if (obj.HandleTypes != null)
                {
                    _snapHandlers[obj.ID].Type2 = new ItemHandleType[obj.HandleTypes.Count()];
                    for (int i = 0; i < obj.HandleTypes.Count(); i++)
                        _snapHandlers[obj.ID].Type2[i] = obj.HandleTypes[i];
                }
            }

            //選択が切り替わるイベントが発生
            OnSelectionChanged();

            return true;
        }

        /// <summary>
        /// Looks the object up by ID, resets its handle state, drops it from all three maps and
        /// notifies. Returns false without an event when the ID is in neither _objects nor
        /// _snapHandlers.
        /// </summary>
        public bool Remove(int id)
        {
            if (!_objects.ContainsKey(id) && !_snapHandlers.ContainsKey(id))
                return false;

            // Same container swap as in Add, so bulk removals inside a held-back section avoid
            // shifting the sorted arrays.
            if (_razy_SelectionChanged != null)
            {
                var dispose = _repair_SortedContainer;
                if (dispose == null)
                    _repair_SortedContainer = _repair_SortedContainer ?? CreateSection_UseLightWeightContainer();
            }

            // The object is fetched before removal because its ObjectType picks the per-type map
            // to remove from.
            var targetObj = _objects[id];
            targetObj.HandleType = ItemHandleType.None;
            targetObj.HandleTypes = null;

            _itemtype_objects[targetObj.ObjectType].Remove(id);
            _objects.Remove(id);
            
            _snapHandlers.Remove(id);

            OnSelectionChanged();

            return true;
        }

        /// <summary>
        /// オブジェクトディクショナリから指定したオブジェクトを削除します。
        /// </summary>
        /// <param name="obj"></param>
        public bool Remove(AbstractData obj)
        {
            // Unlike the ID overload, any non-null object returns true and raises a change, even
            // one that was not selected; its handle state is reset either way.
            if (obj == null)
                return false;

            // Same lightweight-container switch as Add.
            if (_razy_SelectionChanged != null)
            {
                var dispose = _repair_SortedContainer ?? CreateSection_UseLightWeightContainer();
                _repair_SortedContainer = dispose;
            }

            obj.HandleType = ItemHandleType.None;
            obj.HandleTypes = null;

            _itemtype_objects[obj.ObjectType].Remove(obj.ID);
            _objects.Remove(obj.ID);
            
            _snapHandlers.Remove(obj.ID);

            //選択解除のイベントが発生
            OnSelectionChanged();

            return true;
        }

        /// <summary>
        /// Keeps only the selected IDs that appear in excludeIDs and removes the rest. Example:
        /// with 1, 2 and 3 selected and excludeIDs {2}, it removes 1 and 3 and raises
        /// SelectionChanged once when the section ends. A null argument does nothing; an empty one
        /// removes everything.
        /// </summary>
        public void RemoveExcludeIDs(IEnumerable<int> excludeIDs)
        {
            if (excludeIDs == null)
                return;

            // ToArray takes the IDs up front, because Remove changes the collection that Keys
            // views.
            var removeIDs = this.Keys.Except(excludeIDs).ToArray();
            // If a held-back section is already open this returns null, which using accepts, and
            // the outer section raises the single event.
            using (CreateSection_LazySelectionChanged())
                foreach (int id in removeIDs)
                    Remove(id);
        }

        /// <summary>
        /// 回転させるときに軸を決める
        /// </summary>
        /// <param name="snapStep"></param>
        /// <returns></returns>
        public PointLClass GetRotatePoint(long snapStep, List<AbstractData> targetList)
        {
            // The pivot is computed once and cached. Later calls return it even if snapStep or
            // targetList differ, until the selection changes or ClearRotatePoint or SetRotatePoint
            // resets it.
            if (_origin == null)
            {
                _origin = new PointLClass();
                // With several targets, the pivot is the centre of their combined area. targetList
                // must not be empty, because the single-target branch calls First, which throws
                // InvalidOperationException on an empty list.
                if (targetList.Count > 1)
                {
                    var merger = new MaximalAreaBuilder();
                    foreach (var obj in targetList)
                    {
                        // Symbols and objects with SharedInnerObjects contribute their label area
                        // as well as their coordinates, so attached labels widen the box; other
                        // objects contribute coordinates only.
                        if (obj is Symbol || obj.SharedInnerObjects != null)
                        {
                            merger.AddArea(obj.GetArea(AbstractData.AreaStates.Label | AbstractData.AreaStates.Coordinate));
                            continue;
                        }

                        merger.AddArea(obj.GetArea(AbstractData.AreaStates.Coordinate));
                    }
                    var r = merger.Build();
                    _origin = r.GetCenterPoint();
                }
                else
                {
                    var obj = targetList.First();
                    _origin = obj.CenterPoint();
                    // A lone label keeps its unsnapped centre, and that unsnapped value is what
                    // gets cached.
                    if (obj.ObjectType == ItemType.LabelItem)
                        return _origin;
                }
                // Both coordinates are snapped to the grid step separately before caching.
                long oriX = CoordinatesConverter.Instance.SnapPoint(_origin.X, snapStep), oriY = CoordinatesConverter.Instance.SnapPoint(_origin.Y, snapStep);
                _origin = new PointLClass(oriX, oriY);
            }
            return _origin;
        }

        /// <summary>
        /// Overrides the cached pivot; passing null makes the next GetRotatePoint recompute it.
        /// </summary>
        public void SetRotatePoint(PointLClass point)
        {
            _origin = point;
        }

        public void ClearRotatePoint()
        {
            _origin = null;
        }

        /// <summary>
        /// Each per-type property returns a live view of that type's map, in ID order outside a
        /// lightweight section, with the same swap and enumeration rules as Objects.
        /// </summary>
        public IEnumerable<int> LineIDs => _itemtype_objects[ItemType.LineItem].Keys;

        public IEnumerable<int> RectangleIDs => _itemtype_objects[ItemType.RectangleItem].Keys;

        public IEnumerable<int> TextIDs => _itemtype_objects[ItemType.TextItem].Keys;

        public IEnumerable<int> AttributeIDs => _itemtype_objects[ItemType.AttributeItem].Keys;

        public IEnumerable<int> PolygonIDs => _itemtype_objects[ItemType.PolygonItem].Keys;

        public IEnumerable<int> CircleIDs => _itemtype_objects[ItemType.CircleItem].Keys;

        public IEnumerable<int> ArcIDs => _itemtype_objects[ItemType.ArcItem].Keys;

        public IEnumerable<int> ImageIDs => _itemtype_objects[ItemType.ImageItem].Keys;

        public IEnumerable<int> FrameIDs => _itemtype_objects[ItemType.FrameItem].Keys;

        public IEnumerable<int> PinPointIDs => _itemtype_objects[ItemType.PinPointItem].Keys;

        public IEnumerable<int> PinIDs => _itemtype_objects[ItemType.PinItem].Keys;

        public IEnumerable<int> PowerPinIDs => _itemtype_objects[ItemType.PowerPinItem].Keys;

        public IEnumerable<int> PortPinIDs => _itemtype_objects[ItemType.PortPinItem].Keys;

        public IEnumerable<int> ProbePinIDs => _itemtype_objects[ItemType.ProbePinItem].Keys;

        public IEnumerable<int> SymbolIDs => _itemtype_objects[ItemType.SymbolItem].Keys;

        public IEnumerable<int> SignalWireIDs => _itemtype_objects[ItemType.SignalWireItem].Keys;

        public IEnumerable<int> JunctionIDs => _itemtype_objects[ItemType.JunctionItem].Keys;

        public IEnumerable<int> LabelIDs => _itemtype_objects[ItemType.LabelItem].Keys;

        public IEnumerable<int> BusIDs => _itemtype_objects[ItemType.BusItem].Keys;

        /// <summary>
        /// Library selections are stored under ItemType.PartItem.
        /// </summary>
        public IEnumerable<int> LibraryIDs => _itemtype_objects[ItemType.PartItem].Keys;

        public IEnumerable<int> NoteIDs => _itemtype_objects[ItemType.NoteItem].Keys;

        public IEnumerable<int> ArrowIDs => _itemtype_objects[ItemType.ArrowItem].Keys;

        public IEnumerable<int> FreeLineIDs => _itemtype_objects[ItemType.FreeLineItem].Keys;

        public IEnumerable<int> DeviceBlockIDs => _itemtype_objects[ItemType.DeviceBlockItem].Keys;

        public IEnumerable<int> DevicePortIDs => _itemtype_objects[ItemType.DevicePortItem].Keys;

        public IEnumerable<int> ObjectMarkIDs => _itemtype_objects[ItemType.ObjectMark].Keys;

        public IEnumerable<int> Object2ObjectMarkIDs => _itemtype_objects[ItemType.Object2ObjectMark].Keys;

        public IEnumerable<int> ConnectionPointIDs => _itemtype_objects[ItemType.ConnectionPoint].Keys;

        public IEnumerable<int> ConnectionLineIDs => _itemtype_objects[ItemType.ConnectionLine].Keys;

        public IEnumerable<int> PcbImageIDs => _itemtype_objects[ItemType.PCBImage].Keys;

        public IEnumerable<int> CheckBoxIDs => _itemtype_objects[ItemType.CheckBox].Keys;

        public IEnumerable<int> RadioButtonIDs => _itemtype_objects[ItemType.RadioButton].Keys;

        /// <summary>
        /// These are the value counterparts of the ID properties above, reading the same per-type
        /// maps.
        /// </summary>
        public IEnumerable<AbstractData> LineValues => _itemtype_objects[ItemType.LineItem].Values;

        public IEnumerable<AbstractData> RectangleValues => _itemtype_objects[ItemType.RectangleItem].Values;

        public IEnumerable<AbstractData> TextValues => _itemtype_objects[ItemType.TextItem].Values;

        public IEnumerable<AbstractData> AttributeValues => _itemtype_objects[ItemType.AttributeItem].Values;

        public IEnumerable<AbstractData> PolygonValues => _itemtype_objects[ItemType.PolygonItem].Values;

        public IEnumerable<AbstractData> CircleValues => _itemtype_objects[ItemType.CircleItem].Values;

        public IEnumerable<AbstractData> ArcValues => _itemtype_objects[ItemType.ArcItem].Values;

        public IEnumerable<AbstractData> ImageValues => _itemtype_objects[ItemType.ImageItem].Values;

        public IEnumerable<AbstractData> PCBImageValues => _itemtype_objects[ItemType.PCBImage].Values;

        public IEnumerable<AbstractData> CheckBoxValues => _itemtype_objects[ItemType.CheckBox].Values;

        public IEnumerable<AbstractData> RadioButtonValues => _itemtype_objects[ItemType.RadioButton].Values;

        public IEnumerable<AbstractData> FrameValues => _itemtype_objects[ItemType.FrameItem].Values;

        public IEnumerable<AbstractData> PinPointValues => _itemtype_objects[ItemType.PinPointItem].Values;

        public IEnumerable<AbstractData> PinValues => _itemtype_objects[ItemType.PinItem].Values;

        public IEnumerable<AbstractData> PowerPinValues => _itemtype_objects[ItemType.PowerPinItem].Values;

        public IEnumerable<AbstractData> PortPinValues => _itemtype_objects[ItemType.PortPinItem].Values;

        public IEnumerable<AbstractData> ProbePinValues => _itemtype_objects[ItemType.ProbePinItem].Values;

        public IEnumerable<AbstractData> SymbolValues => _itemtype_objects[ItemType.SymbolItem].Values;

        public IEnumerable<AbstractData> SignalWireValues => _itemtype_objects[ItemType.SignalWireItem].Values;

        public IEnumerable<AbstractData> JunctionValues => _itemtype_objects[ItemType.JunctionItem].Values;

        public IEnumerable<AbstractData> LabelValues => _itemtype_objects[ItemType.LabelItem].Values;

        public IEnumerable<AbstractData> BusValues => _itemtype_objects[ItemType.BusItem].Values;

        /// <summary>
        /// Also reads ItemType.PartItem.
        /// </summary>
        public IEnumerable<AbstractData> LibraryValues => _itemtype_objects[ItemType.PartItem].Values;

        public IEnumerable<AbstractData> NoteValues => _itemtype_objects[ItemType.NoteItem].Values;

        public IEnumerable<AbstractData> ArrowValues => _itemtype_objects[ItemType.ArrowItem].Values;

        public IEnumerable<AbstractData> FreeLineValues => _itemtype_objects[ItemType.FreeLineItem].Values;

        public IEnumerable<AbstractData> DeviceBlockValues => _itemtype_objects[ItemType.DeviceBlockItem].Values;

        public IEnumerable<AbstractData> DevicePortValues => _itemtype_objects[ItemType.DevicePortItem].Values;

        public IEnumerable<AbstractData> ObjectMarkValues => _itemtype_objects[ItemType.ObjectMark].Values;

        public IEnumerable<AbstractData> Object2ObjectMarkValues => _itemtype_objects[ItemType.Object2ObjectMark].Values;

        public IEnumerable<AbstractData> ConnectionPointValues => _itemtype_objects[ItemType.ConnectionPoint].Values;

        /// <summary>
        /// Copies the master map and every per-type map into Dictionary instances, then returns a
        /// section that copies them back into SortedList instances to restore ID order. Returns
        /// null when _repair_SortedContainer is already set. Views taken earlier from Objects, Keys
        /// or the per-type properties are left on the old, cleared containers.
        /// </summary>
        public IDisposable CreateSection_UseLightWeightContainer()
        {
            if (_repair_SortedContainer != null)
                return null;

            {
                // The copy is made before Clear, since the copy constructor reads the entries from
                // the old map.
                var q = new Dictionary<int, AbstractData>(_objects);
                _objects.Clear();
                _objects = null;
                _objects = q;
            }

            foreach (var k in ItemType.Dictionary.Values)
            {
                var q = new Dictionary<int, AbstractData>(_itemtype_objects[k]);
                _itemtype_objects[k].Clear();
                _itemtype_objects[k] = null;
                _itemtype_objects[k] = q;
            }

            // Runs when the returned section is disposed. The held-back section's end disposes it
            // before raising the event, so handlers reading Objects see sorted order again.
            return new CallbackSection(() =>
            {
                {
                    var q = new SortedList<int, AbstractData>(_objects);
                    _objects.Clear();
                    _objects = null;
                    _objects = q;
                }

                foreach (var k in ItemType.Dictionary.Values)
                {
                    var q = new SortedList<int, AbstractData>(_itemtype_objects[k]);
                    _itemtype_objects[k].Clear();
                    _itemtype_objects[k] = null;
                    _itemtype_objects[k] = q;
                }
            });
        }

        /// <summary>
        /// Opens a section during which SelectionChanged is held back. Returns null when one is
        /// already open, so nested sections fold into the outermost, which alone raises the event.
        /// </summary>
        public IDisposable CreateSection_LazySelectionChanged()
        {
            if (_razy_SelectionChanged != null)
                return null;

            // A performance timer spans the section and is disposed at its end.
            var timer = PerformanceChecker.CreateSection_Bench("SelectedObjectDictionary#select");
            // Example: the counter is 5 when the section opens and three Adds raise it to 8. At
            // the end 8 differs from 5, so OnSelectionChanged runs once; with no changes the
            // counter stays 5 and no event is raised.
            ulong uid = _uid_SelectionChanged;
            var section = _razy_SelectionChanged = new CallbackSection(() =>
            {
                // The flag is cleared first; otherwise the OnSelectionChanged call below would see
                // an open section and return without raising the event.
                _razy_SelectionChanged = null;

                timer.SafeDispose(false);
                timer = null;

                // The sorted containers are restored before the event so handlers see ID order.
                _repair_SortedContainer.SafeDispose(false);
                _repair_SortedContainer = null;

                if (uid != _uid_SelectionChanged)
                    OnSelectionChanged();
            });

            return section;
        }

        /// <summary>
        /// Holds back ReCalcMultiHandles until the returned section is disposed, then runs it once
        /// if it was requested meanwhile; returns null when a section is already open.
        /// </summary>
        public IDisposable CreateSection_LazyReCalcMultiHandles()
        {
            if (_razy_LazyReCalcMultiHandles != null)
                return null;

            ulong uid = _uid_ReCalcMultiHandles;
            var section = _razy_LazyReCalcMultiHandles = new CallbackSection(() =>
            {
                _razy_LazyReCalcMultiHandles = null;

                if (uid != _uid_ReCalcMultiHandles)
                    ReCalcMultiHandles();
            });

            return section;
        }

        /// <summary>
        /// With more than one object selected, asks each to retarget its handles for
        /// multi-selection and deselects those left with no handle at all, that is HandleType None
        /// and HandleTypes null. Inside a held-back recalculation section it only counts the
        /// request.
        /// </summary>
        public void ReCalcMultiHandles()
        {
            ++_uid_ReCalcMultiHandles;

            if (_razy_LazyReCalcMultiHandles == null)
            {
                List<AbstractData> removeTargets = new List<AbstractData>();

                if (Objects.Count() > 1)
                {
                    foreach (var obj in this.Objects)
                    {
                        obj.ReTargetMultiSelect();

                        // Objects are only collected here, because removing inside this loop would
                        // change the collection being enumerated.
                        if (obj.HandleType == ItemHandleType.None && obj.HandleTypes == null)
                            removeTargets.Add(obj);
                    }

                    // All removals share one held-back section, giving a single SelectionChanged.
                    using (CreateSection_LazySelectionChanged())
                        foreach (var target in removeTargets)
                            this.Remove(target);
                }
            }
        }

        /// <summary>
        /// Returns true if the object is selected or, with checkParents, if any ancestor reached
        /// through Parent is selected. Example: a pin whose parent symbol is selected gives true
        /// with checkParents and false without. The walk stops with false at a null parent or one
        /// that is not an AbstractData.
        /// </summary>
        public bool CheckIsSelected(AbstractData obj, bool checkParents)
        {
            if (obj == null)
                return false;

            if (_objects.ContainsKey(obj.ID))
                return true;

            if (checkParents)
                return CheckIsSelected(obj.Parent as AbstractData,true);

            return false;
        }

        /// <summary>
        /// Filters GetObjects&lt;T&gt;() by InstanceID using string equality; a null instanceId
        /// matches only objects whose InstanceID is null.
        /// </summary>
        public IEnumerable<T> GetObjects<T>(string instanceId) where T : AbstractData
        {
            foreach (var obj in GetObjects<T>())
                if (obj.InstanceID == instanceId)
                    yield return obj;
        }

        /// <summary>
        /// This is an iterator, so the type dispatch below, including break_ifnot, runs when
        /// enumeration starts, not when the method is called. Abstract bases are expanded into
        /// their concrete lists, and other types read one per-type map.
        /// </summary>
        public IEnumerable<T> GetObjects<T>() where T : AbstractData
        {
            if (typeof(T) == typeof(AbstractData))
            {
                foreach (var obj in this.Objects)
                    yield return (T)obj;
                yield break;
            }

            if (typeof(T) == typeof(AbstractEditData))
            {
                // AbstractEditData is served as pins, then frames, symbols, libraries and device
                // blocks, in that order.
                foreach (var obj in this.GetObjects<AbstractPin>())
                    yield return (T)(object)obj;

                foreach (var obj in this.GetObjects<Frame>())
                    yield return (T)(object)obj;

                foreach (var obj in this.GetObjects<Symbol>())
                    yield return (T)(object)obj;

                foreach (var obj in this.GetObjects<Library>())
                    yield return (T)(object)obj;

                foreach (var obj in this.GetObjects<DeviceBlock>())
                    yield return (T)(object)obj;

                yield break;
            }

            if (typeof(T) == typeof(AbstractPin))
            {
                // AbstractPin covers the Pin, PortPin and PowerPin maps, in that order.
                foreach (var ow in this.GetObjects<Pin>())
                    yield return (T)(object)ow;

                foreach (var ow in this.GetObjects<PortPin>())
                    yield return (T)(object)ow;

                foreach (var ow in this.GetObjects<PowerPin>())
                    yield return (T)(object)ow;

                yield break;
            }

            // Stays null for types with no per-type map, so enumeration yields nothing for them.
            ItemType objType = null;

            // Types routed to break_ifnot have no map here and yield nothing after it runs.
            // ConnectorPin and Pin both read the PinItem map.
            if (typeof(T) == typeof(Arc))
                objType = ItemType.ArcItem;
            else if (typeof(T) == typeof(AttributeSet))
                break_ifnot<T>();
            else if (typeof(T) == typeof(AttributeText))
                objType = ItemType.AttributeItem;
            else if (typeof(T) == typeof(Bus))
                objType = ItemType.BusItem;
            else if (typeof(T) == typeof(Circle))
                objType = ItemType.CircleItem;
            else if (typeof(T) == typeof(CommentCircle))
                break_ifnot<T>();
            else if (typeof(T) == typeof(CommentLine))
                break_ifnot<T>();
            else if (typeof(T) == typeof(CommentMemo))
                break_ifnot<T>();
            else if (typeof(T) == typeof(CommentRectangle))
                break_ifnot<T>();
            else if (typeof(T) == typeof(CommentText))
                break_ifnot<T>();
            else if (typeof(T) == typeof(ConnectorPin))
                objType = ItemType.PinItem;
            else if (typeof(T) == typeof(DataDictionary))
                break_ifnot<T>();
            else if (typeof(T) == typeof(DeviceBlock))
                objType = ItemType.DeviceBlockItem;
            else if (typeof(T) == typeof(DevicePort))
                objType = ItemType.DevicePortItem;
            else if (typeof(T) == typeof(Font))
                break_ifnot<T>();
            else if (typeof(T) == typeof(Frame))
                objType = ItemType.FrameItem;
            else if (typeof(T) == typeof(Image))
                objType = ItemType.ImageItem;
            else if (typeof(T) == typeof(Junction))
                objType = ItemType.JunctionItem;
            else if (typeof(T) == typeof(Label))
                objType = ItemType.LabelItem;
            else if (typeof(T) == typeof(Library))
                objType = ItemType.PartItem;
            else if (typeof(T) == typeof(LibraryHasAttribute))
                break_ifnot<T>();
            else if (typeof(T) == typeof(LibraryHasGate))
                break_ifnot<T>();
            else if (typeof(T) == typeof(LibraryHasPin))
                break_ifnot<T>();
            else if (typeof(T) == typeof(LibraryHasPinAssign))
                break_ifnot<T>();
            else if (typeof(T) == typeof(LibraryHasSymbolGroup))
                break_ifnot<T>();
            else if (typeof(T) == typeof(Line))
                objType = ItemType.LineItem;
            else if (typeof(T) == typeof(Note))
                objType = ItemType.NoteItem;
            else if (typeof(T) == typeof(Pin))
                objType = ItemType.PinItem;
            else if (typeof(T) == typeof(PinPoint))
                objType = ItemType.PinPointItem;
            else if (typeof(T) == typeof(Polygon))
                objType = ItemType.PolygonItem;
            else if (typeof(T) == typeof(PortPin))
                objType = ItemType.PortPinItem;
            else if (typeof(T) == typeof(PowerPin))
                objType = ItemType.PowerPinItem;
            else if (typeof(T) == typeof(ProbePin))
                objType = ItemType.ProbePinItem;
            else if (typeof(T) == typeof(Rectangle))
                objType = ItemType.RectangleItem;
            else if (typeof(T) == typeof(SCHClipboard))
                break_ifnot<T>();
            else if (typeof(T) == typeof(SignalWire))
                objType = ItemType.SignalWireItem;
            else if (typeof(T) == typeof(Symbol))
                objType = ItemType.SymbolItem;
            else if (typeof(T) == typeof(SymbolHasAttribute))
                break_ifnot<T>();
            else if (typeof(T) == typeof(Text))
                objType = ItemType.TextItem;

            // The explicit cast expects every object in the chosen map to be a T; an object of
            // another class under that ItemType throws InvalidCastException during enumeration.
            if (objType != null)
                foreach (var obj in this._itemtype_objects[objType].Values)
                    yield return (T)obj;
        }

        /// <summary>
        /// Calls Setting.Break for a requested type that has no per-type map; T0 itself is not
        /// used.
        /// </summary>
        private static void break_ifnot<T0>() where T0 : AbstractData
        {
            Setting.Break();
        }
    }
}
