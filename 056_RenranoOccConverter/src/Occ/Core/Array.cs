/*
 * Wraps a plain array so that element writes and whole-array replacement can be recorded for undo
 * and redo. Each write asks _memorable.StartEdit for a memento, and when one comes back the change
 * is logged before the array is touched. Touch runs after every write. The nested memento keeps
 * before/after pairs per index, and after a Reset it also keeps the whole old and new arrays,
 * which Rollback or Replay write back into the owning Array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Renrano.OccConverter.Occ.Core
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Array<T> : BreathObject, IArray<T>, IMemorable
    {
        private T[] _array;
        private Memorable<Memento<T>> _memorable;

        public Array(T[] array)
        {
            _array = array;
        }

        public Array(int count)
        {
            _array = new T[count];
        }

        /// <summary>
        /// default(T) == null holds only for reference and nullable types, so arrays of value types
        /// skip the per-element History calls.
        /// </summary>
        private static void AddRef(T[] array)
        {
            if (default(T) == null && array != null)
            {
                foreach (T e in array)
                {
                    History.AddRef(e);
                }
            }
        }

        public T[] CloneArray()
        {
            // Returns a copy sized by Count, so writes to it reach neither this Array nor its
            // memento. Data, by contrast, hands out the live array.
            T[] array = new T[Count];
            _array.CopyTo(array, 0);
            return array;
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (T item in _array)
            {
                yield return item;
            }
        }

        void IMemorable.AddRef()
        {
            _memorable.AddRef();
            AddRef(_array);
        }

        void IMemorable.Release()
        {
            _memorable.Release();
            Release(_array);
        }

        private static void Release(T[] array)
        {
            if (default(T) == null && array != null)
            {
                foreach (T e in array)
                {
                    History.Release(e);
                }
            }
        }

        public void Reset(T[] array)
        {
            // Logging happens before _array is swapped so the memento sees the old array. The old
            // elements are released and the new ones referenced only when an edit is being
            // recorded.
            Memento<T> memento = _memorable.StartEdit(this);
            if (memento != null)
            {
                memento.NotifyReset(_array, array);
                Release(_array);
                AddRef(array);
            }
            _array = array;
            Touch();
        }

        IEnumerator IEnumerable.GetEnumerator() => _array.GetEnumerator();

        public int Count => _array.Length;

        public T[] Data => _array;

        public T this[int i]
        {
            get
            {
                return _array[i];
            }
            set
            {
                Memento<T> memento = _memorable.StartEdit(this);
                if (memento != null)
                {
                    memento.NotifyChange(i, _array[i], value);
                }
                _array[i] = value;
                Touch();
            }
        }

        private class Memento<T1> : Core.Memento<Array<T1>>
        {
            private T1[] _after;
            private T1[] _before;
            private readonly Dictionary<int, BeforeAfter<T1>> _beforeafters;

            public Memento()
            {
                _beforeafters = new Dictionary<int, BeforeAfter<T1>>();
            }

            /// <summary>
            /// Repeated writes to one index keep the first Before and the latest After. For
            /// example, writing index 2 from a to b and then from b to c leaves Before = a and
            /// After = c.
            /// </summary>
            public void NotifyChange(int i, T1 before, T1 after)
            {
                BeforeAfter<T1> beforeAfter;
                if (_beforeafters.TryGetValue(i, out beforeAfter))
                {
                    beforeAfter.After = after;
                }
                else
                {
                    _beforeafters.Add(i, new BeforeAfter<T1>()
                    {
                        Before = before,
                        After = after
                    });
                }
            }

            public void NotifyReset(T1[] before, T1[] after)
            {
                // Only the first reset keeps its before array. Indexes changed earlier are written
                // back into that array so it holds the values from before the edit began. The
                // per-index log is then emptied because those changes lived in the replaced array.
                if (_before == null)
                {
                    _before = before;
                    foreach (KeyValuePair<int, BeforeAfter<T1>> pair in _beforeafters)
                    {
                        _before[pair.Key] = pair.Value.Before;
                    }
                }
                _beforeafters.Clear();
                _after = after;
            }

            public override void Replay(Array<T1> self)
            {
                // Installs the reset array first, then reapplies the per-index writes that were
                // logged after that reset.
                if (_after != null)
                {
                    self._array = _after;
                }
                foreach (KeyValuePair<int, BeforeAfter<T1>> pair in _beforeafters)
                {
                    self._array[pair.Key] = pair.Value.After;
                }
            }

            public override void Rollback(Array<T1> self)
            {
                // Without a reset, each logged index gets its Before value back. With a reset, the
                // saved whole array already holds the values from before the edit.
                if (_before == null)
                {
                    foreach (KeyValuePair<int, BeforeAfter<T1>> pair in _beforeafters)
                    {
                        self._array[pair.Key] = pair.Value.Before;
                    }
                }
                else
                {
                    self._array = _before;
                }
            }

            private class BeforeAfter<T2>
            {
                public T2 After;
                public T2 Before;
            }
        }
    }
}
