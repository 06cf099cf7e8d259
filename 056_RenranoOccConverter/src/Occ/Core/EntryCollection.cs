/*
 * Stores entries under integer ids for one owner, either the document or a parent entry. Touch
 * climbs to that owner, and Remove and Clear prune the document's entry selection afterwards. The
 * recursive search functions all walk the subtree through GetEntriesRecursive, which visits each
 * entry before its children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.OccConverter.Occ.Core
{
    class EntryCollection : Storages.ObjectStorage<IEntry>, IEntryCollection
    {
        #region .ctor
        public EntryCollection(IBreath owner)
        { _owner = owner; }
        #endregion

        #region UT
        /// <summary>
        /// Normalize runs after the items are gone, so selected entries from this collection no
        /// longer resolve and are dropped.
        /// </summary>
        public new void Clear()
        {
            base.Clear();
            Document.SelectedEntries.Normalize();
        }

        public IEntry Find(Predicate<IEntry> match)
        {
            return Items
                .FirstOrDefault(item => match(item.Value))
                .Value;
        }

        public IEnumerable<IEntry> FindAll(Predicate<IEntry> match)
        {
            return Items
                .Where(item => match(item.Value))
                .Select(item => item.Value);
        }

        public IEnumerable<IEntry> FindAllRecursive(Predicate<IEntry> match)
        {
            foreach (var entry in GetEntriesRecursive())
            {
                if (match(entry))
                    yield return entry;
            }
        }

        public IEntry FindRecursive(Predicate<IEntry> match)
        {
            foreach (var entry in GetEntriesRecursive())
            {
                if (match(entry))
                    return entry;
            }
            return null;
        }

        public IEnumerable<IEntry> GetEntriesRecursive()
        {
            // Works depth-first with a stack of enumerators, one per level, so deep trees need no
            // recursion. Example: entry 1 with children 1.1 and 1.2, then entry 2, yields 1, 1.1,
            // 1.2, 2.
            var dirs = new Stack<IEnumerator<IEntry>>();
            dirs.Push(Values.GetEnumerator());
            while (dirs.Count != 0)
            {
                var it = dirs.Peek();
                if (it.MoveNext())
                {
                    yield return it.Current;
                    if (it.Current.Entries != null)
                        dirs.Push(it.Current.Entries.GetEnumerator());
                }
                else
                    dirs.Pop();
            }
        }

        public new IEnumerator<IEntry> GetEnumerator()
        { return Values.GetEnumerator(); }

        /// <summary>
        /// The storage picks the id; Initialize stores it in the entry, and the Entity setter then
        /// attaches the entity as an undoable edit.
        /// </summary>
        IEntry IEntryCollection.Put(object entity)
        {
            var entry = new Entry(this);
            var id = Put(entry);
            entry.Initialize(id);
            entry.Entity = entity;
            return entry;
        }

        /// <summary>
        /// Stores the entry under the caller's id through the indexer instead of letting the
        /// storage choose one.
        /// </summary>
        IEntry IEntryCollection.Put(int id, object entity)
        {
            var entry = new Entry(this);
            this[id] = entry;
            entry.Initialize(id);
            entry.Entity = entity;
            return entry;
        }

        public new bool Remove(int id)
        {
            if (base.Remove(id))
            {
                Document.SelectedEntries.Normalize();
                return true;
            }
            return false;
        }

        IEnumerator IEnumerable.GetEnumerator()
        { return Values.GetEnumerator(); }

        public override void Touch()
        {
            base.Touch();
            _owner.Touch();
        }
        #endregion
        #region P
        /// <summary>
        /// Walks up the owner chain: a top-level collection answers directly, a nested one asks its
        /// owning entry, and any other owner gives null.
        /// </summary>
        public Document Document
        {
            get
            {
                if (_owner is Document)
                    return (Document)_owner;
                if (_owner is IEntry)
                    return (_owner as IEntry).Document;
                return null;
            }
        }

        public IBreath Owner
        { get { return _owner; } }
        #endregion

        private readonly IBreath _owner;
    }
}
