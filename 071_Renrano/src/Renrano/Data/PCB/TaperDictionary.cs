/*
 * Keeps a board's taper objects grouped by layer and then by net name, with a second map from
 * object ID to object for direct lookup. The history-aware Add, Remove and Clear overloads record
 * each change in a TaperMemento, which can later replay or roll back the edit and keeps History
 * reference counts in step. Every add or remove also notes its layer and net in an edited set.
 * Touch later uses that set to call Optimize on the affected PcbABList lists, either once per
 * breath value or for one net, when the OptimizeBreadcrumbArea debug setting is on.
 */
using Renrano.Core;
using Renrano.Utility.Collection;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;
namespace Renrano.Data.PCB
{
    public class TaperDictionary : IMemorable
    {
        /// <summary>
        /// Source of the memento for the current edit, through StartEdit; its RefCount decides
        /// whether History reference counts are adjusted.
        /// </summary>
        private Memorable<TaperMemento> _memorable = default;
        /// <summary>
        /// Picks the list type that the Add overload without history creates for a new net.
        /// </summary>
        private bool _useBreadCrumbs;
        /// <summary>
        /// Maps object ID to object; the history-free Add and Remove keep it in step with Objects.
        /// </summary>
        Dictionary<int, AbstractData> _AllTapers = new Dictionary<int, AbstractData>();
        /// <summary>
        /// Layer to the net names changed since the last optimize pass; Touch reads it and then
        /// empties it.
        /// </summary>
        private SafetyNewDictionary<int, HashSet<string>> _editedLists = new SafetyNewDictionary<int, HashSet<string>>();
        /// <summary>
        /// Last breath value that Touch(long) saw; starting at long.MinValue makes the first call
        /// with any other value run the pass.
        /// </summary>
        private long _breath = long.MinValue;
        public TaperDictionary(IPCBDataCoreInfo core, bool useBreadCrumbs)
        {
            this.Objects = new SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>>();
            this._useBreadCrumbs = useBreadCrumbs;
        }

        /// <summary>
        /// The code indexes this by layer without checking for the key first, so a new layer
        /// depends on this indexer supplying an inner dictionary.
        /// </summary>
        public SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>> Objects { get; private set; }

        public IEnumerable<AbstractData> GetNetNameObejcts(string netName)
        {
            // Scans every stored object across all layers and skips null entries; the result is
            // lazy and is re-evaluated on each enumeration.
            return this._AllTapers.Select(kv=>kv.Value).Where(a=>a !=null && a.SharedNetName == netName);
        }

        public IEnumerable<string> GetNetNames()
        {
            // Nets whose lists were emptied by a Clear overload still have keys, so their names
            // are still returned here.
            return this.Objects.Values.SelectMany(i => i.Keys).Distinct();
        }
        public AbstractData GetObejct(int id)
        {
            if (this._AllTapers.ContainsKey(id))
                return this._AllTapers[id];
            return null;
        }
        public void AddRange(IEnumerable<AbstractData> objs)
        {
            // Builds a snapshot of layer to net names before adding. objs is enumerated twice,
            // once here and once by the loop below.
            var currentEdited = objs.GroupBy(k => k.SharedLayer).ToDictionary(k => k.Key, k => k.Select(p => p.SharedNetName).ToHashSet());
            foreach(var o in objs)
            {
                this.Add(o);
            }
            // Only when the setting is on are the touched lists optimized right away; they stay in
            // _editedLists, so a later Touch optimizes them again.
            if (Renrano.Utility.Debug.Setting.OptimizeBreadcrumbArea == true)
            {
                foreach (var list in currentEdited)
                {
                    foreach (var netname in list.Value)
                    {
                        (this.Objects[list.Key][netname] as PcbABList).Optimize();
                    }
                }
            }

        }

        public void Add(AbstractData value)
        {
            // Creates the net's list the first time that net appears on this layer.
            if (!this.Objects[value.SharedLayer].ContainsKey(value.SharedNetName))
                this.Objects[value.SharedLayer][value.SharedNetName] = this._useBreadCrumbs ? new PcbABList() : new List<AbstractData>();
            this.Objects[value.SharedLayer][value.SharedNetName].Add(value);
            // A second object with the same ID replaces the earlier one in this map, while both
            // stay in the layer list.
            this._AllTapers[value.ID] = value;
            this._editedLists[value.SharedLayer].Add(value.SharedNetName);
        }

        public void Add(AbstractData value, History history)
        {
            if (!this.Objects[value.SharedLayer].ContainsKey(value.SharedNetName))
                this.Objects[value.SharedLayer][value.SharedNetName] = Utility.Debug.Setting.OptimizeBreadcrumbArea ? new PcbABList() : new List<AbstractData>();

            this.Objects[value.SharedLayer][value.SharedNetName].Add(value);
            this._AllTapers[value.ID] = value;
            // Records the add in the current memento after the object is already stored.
            AddWireDrop(value, history);
            this._editedLists[value.SharedLayer].Add(value.SharedNetName);
        }

        private void AddWireDrop(AbstractData a, History b)
        {
            // When taper history is disabled, no memento entry is written and no reference is
            // taken.
            if (b.DisabledTaperHistory) return;
            var m = _memorable.StartEdit(b, this);
            // StartEdit may return null, and then only the reference count step below runs.
            if (m != null)
                m.MarkAdded(a);

            // References are taken only while this dictionary's own count is zero or more.
            if (_memorable.RefCount >= 0)
                History.AddRef(a);
        }

        public void Remove(AbstractData value)
        {
            // Goes through the list's Remove, so a PcbABList can update itself; the net entry
            // stays even when the list becomes empty.
            this.Objects[value.SharedLayer][value.SharedNetName].Remove(value);
            this._AllTapers.Remove(value.ID);

            // A removal marks the net as edited just like an add does, so it is optimized on the
            // next pass.
            this._editedLists[value.SharedLayer].Add(value.SharedNetName);
        }

        public void Remove(AbstractData value, History history)
        {
            // The memento is updated before the object leaves the lists, the reverse of the order
            // in the history Add.
            DeleteWireDrop(value, history);
            this.Objects[value.SharedLayer][value.SharedNetName].Remove(value);
            this._AllTapers.Remove(value.ID);
            this._editedLists[value.SharedLayer].Add(value.SharedNetName);
        }
        private void DeleteWireDrop(AbstractData a, History b)
        {
            // Mirrors AddWireDrop: skips recording when history is off and releases a reference
            // only while RefCount is zero or more.
            if (b.DisabledTaperHistory) return;
            var m = _memorable.StartEdit(b, this);
            if (m != null)
                m.MarkRemoved(a);

            if (_memorable.RefCount >= 0)
                History.Release(a);
        }
        public bool Touch(long breath)
        {
            // Runs the pass at most once per breath value: Touch(5) returns true, and a second
            // Touch(5) returns false without doing anything.
            if (this._breath != breath)
            {
                if (Renrano.Utility.Debug.Setting.OptimizeBreadcrumbArea)
                {
                    foreach (var layer in this._editedLists.Keys)
                    {
                        foreach (var netname in this._editedLists[layer])
                        {
                            (this.Objects[layer][netname] as PcbABList).Optimize();
                        }
                    }
                    // Emptying the set after the pass keeps the next breath from optimizing the
                    // same lists again.
                    this._editedLists.Clear();
                }
                this._breath = breath;
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Touch(string netName)
        {
            // Optimizes only this net's lists on each edited layer, yet clears the whole edited
            // set afterwards, so other nets' pending entries are dropped. It always returns true.
            if (Renrano.Utility.Debug.Setting.OptimizeBreadcrumbArea)
            {
                foreach (var layer in this._editedLists.Keys)
                {
                    if (!this._editedLists[layer].Contains(netName))
                        continue;

                    (this.Objects[layer][netName] as PcbABList).Optimize();

                }
                this._editedLists.Clear();
            }
            return true;
        }
        /// <summary>
        /// Yields lazily layer by layer and net by net; adding or removing while enumerating
        /// changes the collections being iterated, so callers that remove objects copy to an array
        /// first.
        /// </summary>
        public IEnumerable<AbstractData> Values
        {
            get
            {
                foreach (var layer in this.Objects.Keys)
                {
                    foreach (var netname in this.Objects[layer].Keys)
                    {
                        foreach (var obj in this.Objects[layer][netname])
                        {
                            yield return obj;
                        }
                    }
                }
            }
        }

        public Dictionary<int, List<TearDrop>> ToTargetIDDictionary()
        {
            var res = new Dictionary<int, List<TearDrop>>();
            foreach (var td in this.Values)
            {
                // Every stored value is cast to TearDrop and used without a null check.
                TearDrop td2 = (td as TearDrop);
                // IDs below 1 count as no target. A teardrop is listed under each valid target, so
                // one with TargetId1 = 7 and TargetId2 = 9 appears under keys 7 and 9, and one
                // with both set to 7 appears twice under 7.
                if (td2.TargetId1 >= 1)
                {
                    if (res.ContainsKey(td2.TargetId1))
                    {
                        res[td2.TargetId1].Add(td2);
                    }
                    else
                    {
                        res[td2.TargetId1] = new List<TearDrop>();
                        res[td2.TargetId1].Add(td2);
                    }
                }
                if (td2.TargetId2 >= 1)
                {
                    if (!res.ContainsKey(td2.TargetId2))
                        res[td2.TargetId2] = new List<TearDrop>();
                    res[td2.TargetId2].Add(td2);
                }
            }

            return res;
        }


        public void Clear()
        {
            // Resets all three maps together; no history is written.
            this.Objects.Clear();
            this._AllTapers.Clear();
            this._editedLists.Clear();
        }

        /// <summary>
        /// Empties the net's list on each layer without touching history or _editedLists; the net
        /// keys stay.
        /// </summary>
        public void Clear(string netName)
        {
            foreach (var layer in this.Objects.Keys)
            {
                if (!this.Objects[layer].ContainsKey(netName))
                    continue;

                this.Objects[layer][netName].Clear();
            }
        }

        public void Clear(string netName, History history)
        {
            // Layer keys and each list are copied to arrays because Remove changes these
            // collections during the loop.
            var layers = this.Objects.Keys.ToArray();
            foreach (var layer in layers)
            {
                if (this.Objects[layer].ContainsKey(netName))
                {
                    var objs = this.Objects[layer][netName].ToArray();
                    foreach (var obj in objs)
                    {
                        // Each removal goes through the history overload, so the memento can
                        // restore every object on undo.
                        Remove(obj, history);
                    }

                }
            }

            foreach (var layer in this.Objects.Keys)
            {
                if (this.Objects[layer].ContainsKey(netName))
                {
                    this.Objects[layer][netName].Clear();
                }
            }
        }

        public void Clear(string netName, HashSet<RectangleLClass> bbx, History history)
        {
            // With no rectangles the whole net is removed; otherwise each teardrop is tested
            // against its targets and the rectangles.
            var isByRect = bbx.Any();
            var layers = this.Objects.Keys.ToArray();
            foreach (var layer in layers)
            {
                if (this.Objects[layer].ContainsKey(netName))
                {
                    var objs = this.Objects[layer][netName].ToArray();
                    foreach (var obj in objs)
                    {
                        if (isByRect)
                        {
                            bool isTarget = false;
                            var top = obj.BelongDataCore;
                            if (top == null)
                            {
                                // A teardrop with no owning data core is always removed.
                                isTarget = true;
                            }
                            else
                            {
                                var td = obj as TearDrop;
                                var data1 = top.DataManager.Objects[td.TargetId1];
                                var data2 = top.DataManager.Objects[td.TargetId2];
                                // It is also removed if either target object is not found.
                                if (data1 == null || data2 == null)
                                {
                                    isTarget = true;
                                }
                                else
                                {
                                    var p1 = data1.GetArea();
                                    var p2 = data2.GetArea();
                                    var r = td.GetArea();
                                    // A teardrop whose area does not reach both target areas is
                                    // removed whatever the rectangles are.
                                    if (!r.IsHit(p1) || !r.IsHit(p2))
                                    {
                                        isTarget = true;
                                    }
                                    else
                                    {

                                        // If the two targets overlap, a rectangle must hit both of
                                        // them; if they are apart, hitting either one is enough.
                                        // With separate targets A and B, a rectangle covering only
                                        // A removes the teardrop.
                                        var isBetweenHit = p1.IsHit(p2);
                                        foreach (var rr in bbx)
                                        {
                                            if (isBetweenHit == true)
                                            {
                                                if (rr.IsHit(p1) && rr.IsHit(p2))
                                                {
                                                    isTarget = true;
                                                    break;
                                                }
                                            }
                                            else
                                            {
                                                if (rr.IsHit(p1) || rr.IsHit(p2))
                                                {
                                                    isTarget = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }

                            }

                            if (isTarget == true)
                            {
                                Remove(obj, history);
                            }
                        }
                        else
                        {
                            Remove(obj, history);
                        }
                    }

                }
            }

            foreach (var layer in this.Objects.Keys)
            {

                if (this.Objects[layer].ContainsKey(netName))
                {
                    // Lists left empty are cleared again; the net's key stays on the layer, and
                    // lists that still hold objects are left alone.
                    if (!this.Objects[layer][netName].Any())
                        this.Objects[layer][netName].Clear();
                }
            }
        }



        #region IMemorable

        /// <summary>
        /// Takes a reference for this dictionary and then one for each object it currently holds.
        /// </summary>
        void IMemorable.AddRef()
        {
            this._memorable.AddRef();
            foreach (var obj in Values)
            {
                History.AddRef(obj);
            }
        }
        /// <summary>
        /// Mirror of AddRef: drops this dictionary's reference and one for each object currently
        /// held.
        /// </summary>
        void IMemorable.Release()
        {
            this._memorable.Release();
            foreach (var obj in Values)
            {
                History.Release(obj);
            }
        }

        System.Collections.Generic.IEnumerable<int> IMemorable.TargetIds { get { return null; } }

        bool IMemorable.IsRecalcTearDrop { get { return true; } }

        int IMemorable.Priority => 10;
        #endregion
        /// <summary>
        /// Collects one edit: _before holds objects that existed before the edit and were removed,
        /// and _after holds objects added during it.
        /// </summary>
        private class TaperMemento : Memento<TaperDictionary>
        {
            private readonly HashSet<AbstractData> _before;
            private readonly HashSet<AbstractData> _after;

            /// <summary>
            /// Yields IDs from _after and then from _before; an object that is in both sets is
            /// yielded twice.
            /// </summary>
            public override IEnumerable<int> TargetIds
            {
                get
                {
                    foreach (var m in _after)
                        yield return m.ID;
                    foreach (var m in _before)
                        yield return m.ID;
                }
            }
            public override IEnumerable<int> BeforeIds
            {
                get
                {
                    foreach (var m in _before)
                        yield return m.ID;
                }
            }
            public override IEnumerable<int> AfterIds
            {
                get
                {
                    foreach (var m in _after)
                        yield return m.ID;
                }
            }

            public override IEnumerable<object> BeforeObjs
            {
                get
                {
                    foreach (var m in _before)
                        yield return m;
                }
            }
            public override IEnumerable<object> AfterObjs
            {
                get
                {
                    foreach (var m in _after)
                        yield return m;
                }
            }

            public TaperMemento()
            {
                this._before = new HashSet<AbstractData>();
                this._after = new HashSet<AbstractData>();
            }

            public void MarkAdded(AbstractData a)
            {
                this._after.Add(a);
            }

            public void MarkRemoved(AbstractData a)
            {
                // Removing an object that was added in the same edit only undoes that add: add X
                // then remove X leaves both sets empty. Removing X and then adding it back puts X
                // in both sets, and Replay and Rollback skip it.
                if (this._before.Contains(a) == false)
                {
                    if (this._after.Contains(a) == false)
                        this._before.Add(a);
                }
                this._after.Remove(a);
            }
            /// <summary>
            /// Redo: first takes out the removed shapes that were not re-added, then adds each
            /// shape in _after that was not in _before, adjusting the History reference count for each one.
            /// </summary>
            public override void Replay(TaperDictionary self)
            {
                foreach (var obj in this._before)
                {
                    if (this._after.Contains(obj) == true)
                        continue;

                    // Uses the overloads without history so replaying does not record a new edit;
                    // the reference count changes here whatever RefCount is.
                    self.Remove(obj);
                    History.Release(obj);
                }

                foreach (var obj in this._after)
                {
                    if (this._before.Contains(obj) == true)
                        continue;
                    self.Add(obj);
                    History.AddRef(obj);
                }
            }
            /// <summary>
            /// Undo is the mirror of Replay. It takes out the added shapes that were not also in
            /// _before, then restores each shape in _before that was not also in _after. Reference counts change only while
            /// this dictionary's own count is not negative.
            /// </summary>
            public override void Rollback(TaperDictionary self)
            {
                foreach (var obj in this._after)
                {
                    if (this._before.Contains(obj) == true)
                        continue;

                    // Like Replay, this uses the history-free overloads, so the undo is not
                    // written to a memento.
                    self.Remove(obj);
                    if (self._memorable.RefCount >= 0)
                        History.Release(obj);
                }

                foreach (var obj in this._before)
                {
                    if (this._after.Contains(obj) == true)
                        continue;
                    self.Add(obj);
                    if (self._memorable.RefCount >= 0)
                        History.AddRef(obj);
                }
            }


        }
    }
}
