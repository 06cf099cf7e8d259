/*
 * Holds the AbstractData objects nested inside one owner object as a plain list, and serves the
 * AbstractDataDictionary interface by scanning that list linearly for IDs. The indexer and the
 * All* members also descend into each object's SharedInnerObjects, while Keys, Count, ContainsKey
 * and the net views cover only the direct list. A per-layer grouping is built lazily and thrown
 * away on every add, remove, clear or layer change. The add, remove and clear overloads that take
 * a History record the affected objects into an InnerDataMemento through _memorable and adjust
 * History reference counts. That memento later replays or rolls back the same changes on this
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Core;
using Renrano.Type;
using ProtoBuf;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Utility;

using MessagePack;

#nullable restore
namespace Renrano.Data.PCB;

#region InnerDataDictionary

public class InnerDataDictionary : AbstractDataDictionary, IMemorable
{
    /// <summary>
    /// Undo record for one edit: _before holds objects that were removed and _after holds objects
    /// that were added, compared by object rather than by ID.
    /// </summary>
    class InnerDataMemento : Memento<InnerDataDictionary>
    {
        private readonly HashSet<AbstractData> _after;
        private readonly HashSet<AbstractData> _before;

        /// <summary>
        /// After IDs come first, then before IDs. An ID can appear twice if the same object was
        /// removed and then re-added in one edit, because AddAfter does not check _before.
        /// </summary>
        public override IEnumerable<int> TargetIds
        {
            get
            {
                foreach (var i in _after) yield return i.ID;
                foreach (var i in _before) yield return i.ID;
            }
        }

        public override IEnumerable<int> AfterIds
        {
            get
            {
                foreach (var i in _after) yield return i.ID;
            }
        }
        public override IEnumerable<object> AfterObjs
        {
            get
            {
                foreach (var i in _after)
                    yield return i;
            }
        }
        public override IEnumerable<int> BeforeIds
        {
            get
            {
                foreach (var i in _before) yield return i.ID;
            }
        }
        public override IEnumerable<object> BeforeObjs
        {
            get
            {
                foreach (var i in _before) yield return i;
            }
        }

        public InnerDataMemento()
        {
            _before = new HashSet<AbstractData>();
            _after = new HashSet<AbstractData>();
        }

        /// <summary>
        /// The id argument is not stored; the object's own ID is used wherever one is needed.
        /// </summary>
        public void AddAfter(int id, AbstractData value)
        {
            _after.Add(value);
        }
        /// <summary>
        /// An object that was added earlier in the same edit is not put into _before, so adding and
        /// then removing it leaves no trace in either set. For example, AddAfter(x) then
        /// AddBefore(x) ends with x in neither set.
        /// </summary>
        public void AddBefore(int id, AbstractData value)
        {
            if (!_before.Contains(value))
            {
                if (!_after.Contains(value)) _before.Add(value);
            }
            _after.Remove(value);
        }

        /// <summary>
        /// Redo: removes each before-object that was not re-added and releases it, then adds each
        /// after-object whose ID is absent. If a different object holds that ID, the old one is
        /// released and the new one is added.
        /// </summary>
        public override void Replay(InnerDataDictionary self)
        {
            foreach (var i in _before)
            {
                if (!_after.Contains(i))
                    self.Remove(i);
                History.Release(i);
            }
            foreach (var i in _after)
            {
                if (!(self.ContainsKey(i.ID)))
                {
                    self.Add(i);
                    History.AddRef(i);
                }
                else if (!self[i.ID].Equals(i))
                {
                    History.Release(self[i.ID]);
                    History.AddRef(i);
                    self.Add(i);
                }
            }
        }

        /// <summary>
        /// Undo: first removes the added objects, then restores the removed ones, so a restored
        /// object is not removed again by the first loop.
        /// </summary>
        public override void Rollback(InnerDataDictionary self)
        {
            foreach (var i in _after)
            {
                bool f = false;
                // An added object whose ID also appears among the removed ones is skipped here;
                // the second loop swaps the old object back in for that ID.
                foreach (var j in _before)
                    if (i.ID == j.ID)
                    {
                        f = true;
                        break;
                    }
                if (f) continue;

                self.Remove(i.ID);
                if (self._memorable.RefCount >= 0)
                    History.Release(i);
            }
            foreach (var i in _before)
            {
                if (!(self.ContainsKey(i.ID)))
                {
                    self.Add(i);
                    // Reference counts are touched only while _memorable.RefCount is not negative,
                    // the same guard that RecordAdd and RecordRemove use.
                    if (self._memorable.RefCount >= 0)
                        History.AddRef(i);
                }
                else if (!self[i.ID].Equals(i))
                {
                    if (self._memorable.RefCount >= 0)
                    {
                        History.Release(self[i.ID]);
                        History.AddRef(i);
                    }
                    self.Remove(i.ID);
                    self.Add(i);
                }
            }
        }
    }

    /// <summary>
    /// The object whose inner objects these are. When it is null, the dictionary has no data core.
    /// </summary>
    private AbstractData _owner;
    /// <summary>
    /// Backing store. The constructor that takes objs keeps the caller's list reference, so changes
    /// made here show up in that list.
    /// </summary>
    private IList<AbstractData> _objs;
    /// <summary>
    /// Cache of the LayerObjects grouping. Null means it must be rebuilt on the next read.
    /// </summary>
    private Dictionary<int, Dictionary<string, IList<AbstractData>>> _layerObjects;
    private Memorable<InnerDataMemento> _memorable;

    #region ctor

    public InnerDataDictionary()
    {
        _objs = new List<AbstractData>();
    }

    public InnerDataDictionary(AbstractData owner, IList<AbstractData> objs)
    {
        _owner = owner;
        _objs = objs;
    }

    #endregion

    /// <summary>
    /// Returns the data manager's top-level dictionary when the owner belongs to a core, otherwise
    /// null. The Reset* methods use it to decide whether to delegate.
    /// </summary>
    private AbstractDataDictionary objects()
    {
        AbstractData owner = _owner;
        if (owner is not null)
        {
            if (_owner.BelongDataCore is not null)
                return _owner.BelongDataCore.DataManager.Objects;
        }
        return null!;
    }

    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public AbstractData Owner => _owner;

    /// <summary>
    /// The core always comes from the owner; the setter discards any assigned value.
    /// </summary>
    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override IPCBDataCoreInfo? BelongDataCore
    {
        get
        {
            return _owner?.BelongDataCore;
        }
        set
        {
        }
    }

    /// <summary>
    /// Searches the direct objects first, then depth-first through nested SharedInnerObjects down
    /// to three levels below them. The first match in scan order wins, and null comes back when
    /// nothing matches.
    /// </summary>
    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override AbstractData? this[int id]
    {
        get
        {
            foreach (var i in _objs)
                if (i.ID == id) return i;

            foreach (var i in _objs)
            {
                if (i.SharedInnerObjects is null) continue;

                foreach (var j in i.SharedInnerObjects.Objects)
                {
                    if (j.ID == id) return j;

                    if (j.SharedInnerObjects is null) continue;

                    foreach (var k in j.SharedInnerObjects.Objects)
                    {
                        if (k.ID == id) return k;

                        if (k.SharedInnerObjects is null) continue;

                        foreach (var l in k.SharedInnerObjects.Objects)
                        {
                            if (l.ID == id) return l;
                        }
                    }
                }
            }
            return null;
        }
    }

    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override IEnumerable<int> Keys
    {
        get
        {
            foreach (var i in _objs)
                yield return i.ID;
        }
    }

    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override IEnumerable<AbstractData> Objects
    {
        get
        {
            return _objs;
        }
    }

    public override IEnumerable<AbstractData> ObjectTypeObjects(PCBItemType type)
    {
        foreach (var i in _objs)
            if (i.ItemType == type) yield return i;
    }

    public override IEnumerable<AbstractData> AllObjectTypeObjects(PCBItemType type)
    {
        foreach (var i in _objs)
        {
            if (i.ItemType == type) yield return i;

            if (i.SharedInnerObjects is not null)
                foreach (var j in i.SharedInnerObjects.AllObjectTypeObjects(type)) yield return j;
        }
    }

    /// <summary>
    /// Pre-order walk to any depth: each object is yielded before its own nested objects. This
    /// differs from the indexer, which stops after three levels.
    /// </summary>
    public override IEnumerable<AbstractData> AllObjects
    {
        get
        {
            foreach (var i in _objs)
            {
                yield return i;

                if (i.SharedInnerObjects is not null)
                {
                    foreach (var j in (i.SharedInnerObjects as InnerDataDictionary)!.AllObjects)
                        yield return j;
                }
            }
        }
    }

    /// <summary>
    /// Builds a new list on every read, holding pads found at any nesting depth.
    /// </summary>
    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override IList<AbstractPad> Pads
    {
        get
        {
            List<AbstractPad> result = new();
            foreach (var i in AllObjects)
            {
                if (i is AbstractPad pad) result.Add(pad);
            }
            return result;
        }
    }

    /// <summary>
    /// Groups only the direct objects by net name, skipping null or empty names. A new dictionary
    /// is built on each read.
    /// </summary>
    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override Dictionary<string, List<AbstractData>> NetObjects
    {
        get
        {
            var result = new Dictionary<string, List<AbstractData>>();

            foreach (var i in _objs)
            {
                if (string.IsNullOrEmpty(i.SharedNetName)) continue;

                if (!result.ContainsKey(i.SharedNetName))
                    result[i.SharedNetName] = new List<AbstractData>();
                result[i.SharedNetName].Add(i);
            }
            return result;
        }
    }

    #region Count

    /// <summary>
    /// Checks only the direct list. Use AllObjectsContainsKey to include nested objects.
    /// </summary>
    public override bool ContainsKey(int id)
    {
        foreach (var i in _objs)
        {
            if (i.ID == id) return true;
        }
        return false;
    }

    public override bool AllObjectsContainsKey(int id)
    {
        foreach (var i in AllObjects)
        {
            if (i.ID == id) return true;
        }
        return false;
    }

    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override IEnumerable<int> AllObjectIDs
    {
        get
        {
            foreach (var i in _objs)
            {
                yield return i.ID;

                if (i.SharedInnerObjects is not null)
                    foreach (var j in i.SharedInnerObjects.AllObjectIDs) yield return j;
            }
        }
    }

    /// <summary>
    /// Counts direct objects only; nested ones are not included.
    /// </summary>
    public override int Count()
    {
        return _objs.Count;
    }

    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override Dictionary<int, Dictionary<string, IList<AbstractData>>>.KeyCollection LayerNos
    {
        get
        {
            return LayerObjects.Keys;
        }
    }

    /// <summary>
    /// Built on first read after the cache was cleared, then reused until the next change.
    /// </summary>
    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override Dictionary<int, Dictionary<string, IList<AbstractData>>> LayerObjects
    {
        get
        {
            _layerObjects ??= create_layer_objects();
            return _layerObjects;
        }
    }

    /// <summary>
    /// Both raise hooks clear the layer cache before notifying, so handlers that read LayerObjects
    /// see the new contents.
    /// </summary>
    protected override void RaiseAddValue(AbstractData value)
    {
        _layerObjects = null!;
        base.RaiseAddValue(value);
    }

    protected override void RaiseRemoveValue(AbstractData value)
    {
        _layerObjects = null!;
        base.RaiseRemoveValue(value);
    }

    public override void ResetLayerObjects()
    {
        _layerObjects = null!;
    }

    /// <summary>
    /// Ignores objects that are not direct members. With a core, the top-level dictionary performs
    /// the change so it can update its own indexes; without one, only the object's layer is set.
    /// </summary>
    public override void ResetLayer(AbstractData obj, int beforeLayer, int afterLayer)
    {
        if (!ContainsKey(obj.ID)) return;

        if (objects() is not null) objects().ResetLayer(obj, beforeLayer, afterLayer);
        else obj.SharedLayer = afterLayer;

        _layerObjects = null!;
    }

    public override void ResetLayerType(AbstractData obj, string beforeLayerType, string afterLayerType)
    {
        if (!ContainsKey(obj.ID)) return;

        if (objects() is not null) objects().ResetLayerType(obj, beforeLayerType, afterLayerType);
        else obj.SharedLayerType = afterLayerType;

        _layerObjects = null!;
    }

    /// <summary>
    /// The object is removed and re-added around the name change so that remove and add handlers
    /// see its old and new net. Its position in _objs can change; with a List it moves to the end.
    /// </summary>
    public override void ResetNetName(AbstractData obj, string beforeNetName, string afterNetName)
    {
        if (!ContainsKey(obj.ID)) return;

        Remove(obj);
        obj.SharedNetName = afterNetName;
        Add(obj);
    }

    /// <summary>
    /// Distinct non-empty net names of the direct objects, sorted with the default string comparer.
    /// </summary>
    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public override IEnumerable<string> NetNames
    {
        get
        {
            HashSet<string> result = new HashSet<string>();

            foreach (var i in _objs)
            {
                if (string.IsNullOrEmpty(i.SharedNetName)) continue;

                result.Add(i.SharedNetName);
            }
            var sorted = result.ToList();
            sorted.Sort();
            return sorted;
        }
    }

    #endregion

    public override void Add(AbstractData value)
    {
        _objs.Add(value);

        RaiseAddValue(value);
    }

    /// <summary>
    /// Same as Add, but also records the object as added in the current edit of history.
    /// </summary>
    public override void Add(AbstractData value, History history)
    {
        _objs.Add(value);
        RaiseAddValue(value);

        RecordAdd(value.ID, value, history);
    }

    /// <summary>
    /// StartEdit may return null, in which case nothing is recorded but the reference count is
    /// still added when RefCount is not negative.
    /// </summary>
    private void RecordAdd(int id, AbstractData value, History history)
    {
        if (_memorable.StartEdit(history, this) is { } v)
            v.AddAfter(id, value); // _objs

        if (_memorable.RefCount >= 0) History.AddRef(value);
    }

    /// <summary>
    /// The indexer also finds nested objects. A missing id yields null, which Remove(AbstractData)
    /// ignores.
    /// </summary>
    public override void Remove(int id)
    {
        Remove(this[id]);
    }

    public override void Remove(AbstractData value)
    {
        if (value == null) return;

        _objs.Remove(value);
        RaiseRemoveValue(value);
    }

    public override void Remove(int id, History history)
    {
        Remove(this[id], history);
    }

    /// <summary>
    /// The removal must be recorded before the object leaves _objs, because RecordRemove finds it
    /// through Keys and the indexer, which only see current contents.
    /// </summary>
    public override void Remove(AbstractData value, History history)
    {
        int id = value.ID;
        RecordRemove(id, history);
        _objs.Remove(value);

        RaiseRemoveValue(value);
    }

    /// <summary>
    /// When remove handlers are watching, the contents are copied first so the handlers receive the
    /// removed objects after the list is already empty.
    /// </summary>
    public override void Clear()
    {
        _layerObjects = null!;
        if (IsRemoveValueWatched)
        {
            AbstractData[] targ = _objs.ToArray();
            _objs.Clear();
            RaiseRemoveValue(targ);
        }
        else
        {
            _objs.Clear();
        }
    }

    /// <summary>
    /// Each object is recorded as removed and released before Clear() empties the list, since the
    /// loop reads _objs.
    /// </summary>
    public override void Clear(History history)
    {
        var _m = _memorable.StartEdit(history, this);
        foreach (var i in _objs)
        {
            _m?.AddBefore(i.ID, i); // _objs

            if (_memorable.RefCount >= 0)
                History.Release(i);
        }
        Clear();
    }

    /// <summary>
    /// Only direct members are recorded. An id that is not in Keys leaves the memento and reference
    /// counts unchanged.
    /// </summary>
    private void RecordRemove(int id, History history)
    {
        if (Keys.Contains(id))
        {
            _memorable.StartEdit(history, this)?.AddBefore(id, this[id]);

            if (_memorable.RefCount >= 0)
                History.Release(this[id]);
        }
    }

    [ProtoIgnore] [XmlIgnore] [IgnoreDataMember]
    public IEnumerable<AbstractData> Values
    {
        get { return _objs; }
    }

    #region IMemorable Members

    /// <summary>
    /// Adding a reference to the dictionary also adds one to each direct object, and Release
    /// mirrors this, so contained objects live as long as the dictionary is referenced.
    /// </summary>
    void IMemorable.AddRef()
    {
        _memorable.AddRef();

        foreach (var i in Values)
            History.AddRef(i);
    }

    void IMemorable.Release()
    {
        _memorable.Release();

        foreach (var i in Values)
            History.Release(i);
    }

    /// <summary>
    /// Returns null rather than an ID list.
    /// </summary>
    IEnumerable<int> IMemorable.TargetIds { get { return null!; } } // don't use
    bool IMemorable.IsRecalcTearDrop { get { return false; } }
    int IMemorable.Priority { get { return 10; } }
    #endregion
}
#endregion
