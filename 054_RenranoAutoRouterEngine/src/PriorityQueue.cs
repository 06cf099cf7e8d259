/*
 * Keeps comparable elements in a List used as a heap: Push passes each element to Add, and Pop
 * reads index 0 before RemoveRoot removes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.AutoRouter.Engine
{
    public partial class PriorityQueue<T> where T : IComparable<T>
    {
        private List<T> heap;

        // コンストラクタ
        public PriorityQueue()
        {
            heap = new List<T>();
        }

        // コンストラクタ
        public PriorityQueue(int capacity)
        {
            heap = new List<T>(capacity);
        }

        // 要素追加
        public void Push(T elem)
        {
            Add(heap, elem);
        }

        // 先頭の要素を取り出して削除
        public T Pop()
        {
            // On an empty queue this index throws ArgumentOutOfRangeException, so check IsEmpty
            // first.
            T rootElem = heap[0];
            RemoveRoot(heap);
            return rootElem;
        }

        // 要素数取得
        public int Count { get { return heap.Count; } }

        // 指定要素を保持しているか確認
        public bool Contain(T elem)
        {
            // Scans the list linearly using default equality, ignoring heap order.
            return heap.Contains(elem);
        }

        // 空かどうか
        public bool IsEmpty { get { return Count == 0; } }
    }
}
