/*
 * Exposes a BlockAllocator<T> as a keyed store with 1-based int ids, read-only enforcement and
 * change tracking. Every mutating call checks IsReadOnly first, then works through the allocator.
 * Along the way it reports to a Memento whenever _memorable.StartEdit returns one: puts record the
 * new value and removals record the prior value. The Memento boils a run of edits down to the
 * original values of the touched ids and their final values. Replay applies these forward and
 * Rollback reverses them. Clear replaces the whole allocator after reporting every item as
 * removed.
 */
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Core.Storages
{
    class BlockStorage<T> : StorageBase<T>, IMemorable, IStorage<T>, IStorage, IReadOnlyStorage, IBreath, IReadOnlyStorage<T>, IBlockStorage
    {
        BlockAllocator<T> _allocator;

        Memorable<Memento<T>> _memorable;

        private readonly bool _readonly;

        public BlockStorage() : this(isReadOnly: false)
        {
        }

        public BlockStorage(bool isReadOnly)
        {
            _allocator = new BlockAllocator<T>();
            _readonly  = isReadOnly;
        }

        void AfterPut(int id, T item)
        {
            // When StartEdit yields null, nothing is recorded.
            _memorable.StartEdit(this)?.OnPut(id, item);
        }

        void BeforeClear()
        {
            var m = _memorable.StartEdit(this);

            if (m != null)
            {
                foreach (var i in Items)
                {
                    m.OnRemove(i.ID, i.Value);
                }
            }
        }

        void BeforeRemove(int id)
        {
            var m = _memorable.StartEdit(this);

            // Only existing ids are reported, because the allocator getter throws for absent ones.
            if (m != null && _allocator.Contains(id))
            {
                m.OnRemove(id, _allocator[id]);
            }
        }

        public void Clear()
        {
            if (IsReadOnly)
            {
                throw new ReadOnlyException();
            }

            BeforeClear();
            // Replacing the allocator drops all blocks at once instead of freeing ids one by one.
            _allocator = new BlockAllocator<T>();
            Touch();
        }

        public bool Contains(int id)
        {
            return _allocator.Contains(id);
        }

        public bool Find(int id, out T val)
        {
            if (_allocator.Contains(id))
            {
                val = _allocator[id];
                return true;
            }
            else
            {
                val = default(T);
                return false;
            }
        }

        void IMemorable.AddRef()
        {
            _memorable.AddRef();
        }

        void IMemorable.Release()
        {
            _memorable.Release();
        }

        public int Put(T val)
        {
            if (IsReadOnly)
            {
                throw new ReadOnlyException();
            }

            Touch();
            int id = _allocator.Alloc();
            // The id was just allocated, so this setter only writes the value.
            _allocator[id] = val;
            AfterPut(id, val);
            return id;
        }

        public bool Remove(int id)
        {
            if (IsReadOnly)
            {
                throw new ReadOnlyException();
            }

            if (_allocator.Contains(id))
            {
                BeforeRemove(id);
                _allocator.Free(id);
                Touch();
                return true;
            }
            else
            {
                return false;
            }
        }

        public int BlockCount => _allocator.CountBlocks();

        public int Count => _allocator.Count;

        public IEnumerable<int> IDs => _allocator.IDs;

        public bool IsReadOnly => _readonly;

        public T this[int id]
        {
            get => _allocator[id];
            set
            {
                if (IsReadOnly)
                {
                    throw new ReadOnlyException();
                }

                Touch();
                // An overwrite is recorded as removal of the old value followed by a put of the
                // new one. For a new id, BeforeRemove records nothing.
                BeforeRemove(id);
                _allocator[id] = value;
                AfterPut(id, value);
            }
        }

        public IEnumerable<Item<T>> Items
        {
            get
            {
                foreach (int id in _allocator.IDs)
                {
                    yield return new Item<T>(id, _allocator[id]);
                }
            }
        }

        public IEnumerable<T> Values
        {
            get
            {
                foreach (int id in _allocator.IDs)
                {
                    yield return _allocator[id];
                }
            }
        }

        private class Memento<T1> : Renrano.OccConverter.Occ.Core.Memento<BlockStorage<T1>>
        {
            /// <summary>
            /// Final value of every id put during the edit and not removed afterwards.
            /// </summary>
            private Dictionary<int, T1> _after;

            /// <summary>
            /// has the state before update
            /// </summary>
            private Dictionary<int, T1> _before;

            public Memento()
            {
                _before = new Dictionary<int, T1>();
                _after  = new Dictionary<int, T1>();
            }

            public void OnPut(int id, T1 item)
            {
                _after[id] = item;
            }

            public void OnRemove(int id, T1 item)
            {
                // Keeps only the first value seen for an id, and only if the id was not put during
                // this edit, so _before holds values from before the edit began. Example: put id 3
                // = 7 (after becomes {3:7}), then remove it. _before stays empty and _after loses
                // 3, so the edit nets to nothing.
                if (!_before.ContainsKey(id) && !_after.ContainsKey(id))
                {
                    _before.Add(id, item);
                }

                _after.Remove(id);
            }


            public override void Replay(BlockStorage<T1> self)
            {
                // Ids present before and absent after were removed, so Replay frees them. The
                // allocator setter then allocates or overwrites the rest.
                foreach (int id in _before.Keys)
                {
                    if (!_after.ContainsKey(id))
                    {
                        self._allocator.Free(id);
                    }
                }

                foreach (int id in _after.Keys)
                {
                    self._allocator[id] = _after[id];
                }
            }

            public override void Rollback(BlockStorage<T1> self)
            {
                // Mirror of Replay: ids created during the edit are freed, and original values are
                // written back, which re-allocates ids that were removed.
                foreach (int id in _after.Keys)
                {
                    if (!_before.ContainsKey(id))
                    {
                        self._allocator.Free(id);
                    }
                }

                foreach (int id in _before.Keys)
                {
                    self._allocator[id] = _before[id];
                }
            }
        }
    }
}
