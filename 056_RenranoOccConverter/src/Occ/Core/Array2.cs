/*
 * Wraps a two-dimensional array as an undoable value with a change stamp. Every write through the
 * indexer or Reset first passes the object to the _memorable field's StartEdit, then changes the
 * array, then calls Touch, which moves the object's breath count to the current system count. The
 * nested Backup class snapshots and restores the whole array by copying it. The row and column
 * helpers hold one index fixed while the other varies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
namespace Renrano.OccConverter.Occ.Core
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Array2<T> : BreathObject, IArray2<T>, IMemorable
    {
        private T[,] _array;
        #region .ctor
        public Array2(T[,] array)
        { _array = array; }

        public Array2(int count1, int count2)
        { _array = new T[count1, count2]; }
        #endregion

        #region UT
        /// <summary>
        /// Array.Copy treats both arrays as flat sequences in row-major order, so a 2×3 array
        /// copies all 6 elements and the caller gets an independent array.
        /// </summary>
        public T[,] CloneArray()
        {
            T[,] newArray = new T[Count1, Count2];
            Array.Copy(_array, newArray, _array.Length);
            return newArray;
        }

        public T[] GetArray1(int i)
        { return CoreUT.MakeArray(Count2, j => _array[i, j]); }

        public T[] GetArray2(int j)
        { return CoreUT.MakeArray(Count1, i => _array[i, j]); }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = _array.GetLowerBound(0); i <= _array.GetUpperBound(0); i++)
                for (int j = _array.GetLowerBound(1); j <= _array.GetUpperBound(1); j++)
                    yield return _array[i, j];
        }

        /// <summary>
        /// This is lazy: _array is read as the sequence is walked, so a Reset made after this call
        /// but before enumeration yields values from the new array.
        /// </summary>
        public IEnumerable<T> GetValues1(int i)
        {
            for (int j = 0; j < Count2; j++)
                yield return _array[i, j];
        }

        public IEnumerable<T> GetValues2(int j)
        {
            for (int i = 0; i < Count1; i++)
                yield return _array[i, j];
        }

        void IMemorable.AddRef()
        { _memorable.AddRef(); }

        void IMemorable.Release()
        { _memorable.Release(); }

        public void Reset(T[,] array)
        {
            _memorable.StartEdit(this);
            _array = array;
            Touch();
        }

        IEnumerator IEnumerable.GetEnumerator()
        { return _array.GetEnumerator(); }
        #endregion

        #region P
        public int Count1
        { get { return _array.GetLength(0); } }

        public int Count2
        { get { return _array.GetLength(1); } }

        /// <summary>
        /// Returns the live array, so writes through it skip StartEdit and Touch.
        /// </summary>
        public T[,] Data
        { get { return _array; } }

        public T this[int u, int v]
        {
            get { return _array[u, v]; }
            set
            {
                _memorable.StartEdit(this);
                _array[u, v] = value;
                Touch();
            }
        }
        #endregion
        private Memorable<MementoByBackup<Backup<T>>> _memorable;
        private class Backup<T> : Occ.Core.Backup<Array2<T>>
        {
            protected override void BackupFrom(Array2<T> src)
            { _array = src.CloneArray(); }
            private T[,] _array;

            /// <summary>
            /// Copies into a fresh array instead of handing over the snapshot's own array, so the
            /// same snapshot can be restored again without later edits changing it.
            /// </summary>
            protected override void RecoveryTo(Array2<T> dst)
            {
                dst._array = new T[_array.GetLength(0), _array.GetLength(1)];
                Array.Copy(_array, dst._array, _array.Length);
            }
        }
    }
}
