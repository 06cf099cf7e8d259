/*
 * Keeps the project's device blocks as an ordered list of ID and data-core pairs that can also be
 * used as a string-keyed dictionary, and records adds and removes as undo steps against a History.
 * Initalize stores the history and hooks the list's add and remove events, which mark the project
 * changed and, on removal, delete the data core's related documents. Add and the Remove overloads
 * go through AfterPut or BeforeRemove, which open an edit on the mementos store, log the pair in a
 * ListChangeRecord and adjust the pair's History reference. ListChangeRecord later replays or
 * rolls back the net set of added and removed pairs.
 */
using Renrano.Core;
using Renrano.Interface.Manager;
using Renrano.Utility.Collection;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renrano.Data
{
    public class DeviceBlockList : RaiseEventList<DeviceBlockPair>, IMemorable, IDictionary<string, IDeviceDataCore>
    {
        /// <summary>
        /// Null until Initalize runs; while it is null, Add and the one-argument Remove log no undo
        /// step and the event handlers skip ChangedProject.
        /// </summary>
        private History _history;
        /// <summary>
        /// Undo store for this list; its RefCount decides whether adds and removes also take or
        /// drop History references on the pairs.
        /// </summary>
        private Memorable<DeviceBlockList.ListChangeRecord> mementos;

        public DeviceBlockList() : base()
        {
        }

        /// <summary>
        /// Until this runs, the list changes without logging undo steps or marking the project
        /// changed.
        /// </summary>
        public void Initalize(History history)
        {
            _history = history;
            AddValue += DeviceBlockList_AddValue;
            RemoveValue += DeviceBlockList_RemoveValue;
        }

        private void DeviceBlockList_RemoveValue(int index, DeviceBlockPair value)
        {
            // Only data cores that implement IDeviceBlockDataCoreInfo have related documents
            // deleted; other cores leave the list with no cleanup.
            if (value.DataCore is Data.Interface.IDeviceBlockDataCoreInfo c)
            {
                (value.DataCore as Data.Interface.IDeviceBlockDataCoreInfo).DeleteRelatedDocuments();
            }

            if (_history != null)
            {
                _history.ChangedProject();
            }
        }

        private void DeviceBlockList_AddValue(int index, DeviceBlockPair value)
        {
            if (_history != null)
            {
                _history.ChangedProject();
            }
        }

        public new void Add(DeviceBlockPair value)
        {
            // The pair is put in the list first and the undo step is logged afterwards, the
            // reverse of the Remove order.
            base.Add(value);
            if (_history != null)
            {
                AfterPut(value, _history);
            }
        }

        /// <summary>
        /// Records the removal against the given history only, even when _history is also set.
        /// </summary>
        public void Remove(DeviceBlockPair value, History history)
        {
            // Logging comes before base.Remove, while the pair is still in the list.
            BeforeRemove(value, history);
            base.Remove(value);
        }

        public new void Remove(DeviceBlockPair value)
        {
            History history = _history;
            if (history != null)
                BeforeRemove(value, history);

            base.Remove(value);
        }


        private void AfterPut(DeviceBlockPair item, History history)
        {
            // StartEdit yields the record for the current edit; when it is a ListChangeRecord, the
            // pair joins its set of puts.
            var memento = mementos.StartEdit(history, this);
            switch (memento)
            {
                case ListChangeRecord m:
                    m.OnPut(item);
                    break;
            }
            // A negative RefCount skips History.AddRef; otherwise the new pair takes a reference
            // that History.Release in BeforeRemove gives back.
            if (mementos.RefCount >= 0)
            {
                History.AddRef(item);
            }
        }

        private void BeforeRemove(DeviceBlockPair obj, History history)
        {
            var memento = mementos.StartEdit(history, this);
            switch (memento)
            {
                case ListChangeRecord m:
                    m.OnRemove(obj);
                    break;
            }
            if (mementos.RefCount >= 0)
            {
                History.Release(obj);
            }
        }

        public bool ContainsKey(string id)
        {
            // Goes through FindDevice, so a pair whose DataCore is null counts as absent: ID "x"
            // with null data gives false.
            return FindDevice(id) != null;
        }

        public IDeviceDataCore FindDevice (string id)
        {
            // Linear scan in list order; with duplicate IDs the first match wins, and null comes
            // back when nothing matches.
            foreach (DeviceBlockPair p in this)
            {
                if(p.ID == id)
                {
                    return p.DataCore;
                }
            }
            return null;
        }

        public void AddDevice (string id , IDeviceDataCore dic)
        {
            foreach (DeviceBlockPair p in this)
            {
                // An existing ID keeps its pair and swaps the data core in place, which logs no
                // undo step, only ChangedProject; a new ID goes through Add and so gets a memento.
                if(p.ID == id)
                {
                    p.DataCore = dic;
                    if(_history != null)
                    {
                        _history.ChangedProject();
                    }
                    return;
                }
            }
            Add(new DeviceBlockPair() { ID = id, DataCore = dic });
        }

        public void RemoveDevice (string id)
        {
            foreach(DeviceBlockPair p in this)
            {
                if(p.ID == id)
                {
                    // Returns straight after removing so the foreach does not go on over the list
                    // it just changed; an unknown ID leaves the list untouched.
                    Remove(p);
                    return;
                }
            }
        }

        #region IDictionary
        void IDictionary<string, IDeviceDataCore>.Add(string key, IDeviceDataCore value)
        {
            throw new NotImplementedException();
        }

        bool IDictionary<string, IDeviceDataCore>.ContainsKey(string key)
        {
            return ContainsKey(key);
        }


        ICollection<string> IDictionary<string, IDeviceDataCore>.Keys
        {
            get
            {
                // Builds a fresh snapshot on each call, in list order; later changes to the list
                // do not show in it.
                List<string> list = new List<string>();
                foreach(DeviceBlockPair p in this)
                {
                    list.Add(p.ID);
                }
                return list;
            }
        }

        bool IDictionary<string, IDeviceDataCore>.Remove(string key)
        {
            RemoveDevice(key);
            // Returns true even when no pair had that key.
            return true;
        }

        bool IDictionary<string, IDeviceDataCore>.TryGetValue(string key, out IDeviceDataCore value)
        {
            throw new NotImplementedException();
        }

        ICollection<IDeviceDataCore> IDictionary<string, IDeviceDataCore>.Values
        {
            get
            {
                List<IDeviceDataCore> list = new List<IDeviceDataCore>();
                foreach (DeviceBlockPair p in this)
                {
                    list.Add(p.DataCore);
                }
                return list;
            }
        }

        IDeviceDataCore IDictionary<string, IDeviceDataCore>.this[string key]
        {
            get
            {
                return FindDevice (key);
            }

            set
            {
                // The setter inserts or overwrites through AddDevice, so it never adds a second
                // pair with the same ID.
                AddDevice(key, value);
            }
        }

        void ICollection<KeyValuePair<string, IDeviceDataCore>>.Add(KeyValuePair<string, IDeviceDataCore> item)
        {
            AddDevice(item.Key, item.Value);
        }

        /// <summary>
        /// Clears through the IList&lt;DeviceBlockPair&gt; view, which does not pass through
        /// BeforeRemove, so no per-pair undo step is logged here.
        /// </summary>
        void ICollection<KeyValuePair<string, IDeviceDataCore>>.Clear()
        {
            ((IList<DeviceBlockPair>)this).Clear();
        }

        bool ICollection<KeyValuePair<string, IDeviceDataCore>>.Contains(KeyValuePair<string, IDeviceDataCore> item)
        {
            // Matches on the key alone; the value in item is not compared.
            return ContainsKey(item.Key);
        }

        void ICollection<KeyValuePair<string, IDeviceDataCore>>.CopyTo(KeyValuePair<string, IDeviceDataCore>[] array, int arrayIndex)
        {
            throw new NotImplementedException();
        }

        int ICollection<KeyValuePair<string, IDeviceDataCore>>.Count
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        bool ICollection<KeyValuePair<string, IDeviceDataCore>>.IsReadOnly
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        bool ICollection<KeyValuePair<string, IDeviceDataCore>>.Remove(KeyValuePair<string, IDeviceDataCore> item)
        {
            RemoveDevice(item.Key);
            return true;
        }

        IEnumerator<KeyValuePair<string, IDeviceDataCore>> IEnumerable<KeyValuePair<string, IDeviceDataCore>>.GetEnumerator()
        {
            // Wraps each pair as a KeyValuePair in list order, created lazily as the enumerator
            // advances.
            foreach (DeviceBlockPair p in this)
            {
                yield return new KeyValuePair<string, IDeviceDataCore>(p.ID, p.DataCore);
            }
            yield break;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region IMemoryable
        /// <summary>
        /// Takes a reference on the undo store and on each pair now in the list; Release drops both
        /// in the same order.
        /// </summary>
        void IMemorable.AddRef()
        {
            mementos.AddRef();
            foreach (DeviceBlockPair item in this)
            {
                History.AddRef(item);
            }
        }

        void IMemorable.Release()
        {
            mementos.Release();
            foreach (DeviceBlockPair item in this)
            {
                History.Release(item);
            }
        }

        /// <summary>
        /// Returns null rather than an empty sequence, unlike ListChangeRecord's TargetIds.
        /// </summary>
        IEnumerable<int> IMemorable.TargetIds
        {
            get
            {
                return null;
            }
        }

        bool IMemorable.IsRecalcTearDrop { get { return false; } }
        int IMemorable.Priority { get { return 10; } }
        #endregion

        /// <summary>
        /// Net change record for one edit: pairs put and removed, where a put followed by a remove
        /// in the same edit cancels out. Example: put A, put B, remove A leaves added {B} and
        /// removed {}.
        /// </summary>
        private class ListChangeRecord : Memento<DeviceBlockList>
        {
            private readonly global::System.Collections.Generic.HashSet<DeviceBlockPair> _addedItems;
            private readonly global::System.Collections.Generic.HashSet<DeviceBlockPair> _removedItems;

            public ListChangeRecord()
            {
                _removedItems = new global::System.Collections.Generic.HashSet<DeviceBlockPair>();
                _addedItems = new global::System.Collections.Generic.HashSet<DeviceBlockPair>();
            }

            /// <summary>
            /// Reports no ids here or in BeforeIds and AfterIds.
            /// </summary>
            public override global::System.Collections.Generic.IEnumerable<int> TargetIds
            {
                get
                {
                    return new int[0];
                }
            }

            public override global::System.Collections.Generic.IEnumerable<int> BeforeIds
            {
                get
                {
                    return new int[0];
                }
            }

            public override global::System.Collections.Generic.IEnumerable<int> AfterIds
            {
                get
                {
                    return new int[0];
                }
            }

            public void OnPut(DeviceBlockPair item)
            {
                _addedItems.Add(item);
            }

            public void OnRemove(DeviceBlockPair item)
            {
                // A pair put earlier in this edit just leaves the added set; a pair already in the
                // list is marked removed. A removed pair that is put again ends up in both sets.
                if (_addedItems.Contains(item))
                {
                    _addedItems.Remove(item);
                }
                else
                {
                    _removedItems.Add(item);
                }
            }

            public override void Replay(DeviceBlockList self)
            {
                // Re-applies the edit: removed pairs leave the list unless they are also in the
                // added set, and every removed pair is released even when its removal is skipped.
                foreach (DeviceBlockPair item in _removedItems)
                {
                    // Casting to RaiseEventList calls the base Remove, not this class's hiding
                    // Remove, so replaying logs no fresh undo step.
                    if (!_addedItems.Contains(item))
                    {
                        ((RaiseEventList<DeviceBlockPair>)self).Remove(item);
                    }
                    History.Release(item);
                }
                // Every added pair then goes back into the list through the base Add and takes a
                // History reference; unlike Rollback, Replay does not check RefCount.
                foreach (DeviceBlockPair item in _addedItems)
                {
                    ((RaiseEventList<DeviceBlockPair>)self).Add(item);
                    History.AddRef(item);
                }
            }

            public override void Rollback(DeviceBlockList self)
            {
                // Undoes the edit: pairs put in it are removed again, except those also in the
                // removed set, and they drop their reference only while RefCount is not negative.
                foreach (DeviceBlockPair item in _addedItems)
                {
                    if (!_removedItems.Contains(item))
                    {
                        ((RaiseEventList<DeviceBlockPair>)self).Remove(item);
                        if (self.mementos.RefCount >= 0)
                            History.Release(item);
                    }
                }
                // Every pair the edit removed is put back through the base Add, so undoing logs no
                // new step either.
                foreach (DeviceBlockPair item in _removedItems)
                {
                    ((RaiseEventList<DeviceBlockPair>)self).Add(item);
                    if(self.mementos.RefCount >= 0)
                        History.AddRef(item);
                }
            }
        }
    }
}
