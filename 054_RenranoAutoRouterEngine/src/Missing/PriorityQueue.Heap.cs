using System;
using System.Collections.Generic;

namespace Renrano.AutoRouter.Engine
{
    /// <summary>
    /// The list is a binary min-heap: each element compares no greater than its two children at
    /// 2i+1 and 2i+2, so the smallest element (the node of lowest cost) is the root at index 0.
    /// </summary>
    public partial class PriorityQueue<T> where T : IComparable<T>
    {
        private static void Add(List<T> heap, T elem)
        {
            heap.Add(elem);
            int i = heap.Count - 1;
            while (i > 0)
            {
                int parent = (i - 1) / 2;
                if (heap[parent].CompareTo(heap[i]) <= 0)
                    break;
                Swap(heap, parent, i);
                i = parent;
            }
        }

        private static void RemoveRoot(List<T> heap)
        {
            int last = heap.Count - 1;
            heap[0] = heap[last];
            heap.RemoveAt(last);
            int i = 0;
            while (true)
            {
                int smallest = i;
                int left = 2 * i + 1;
                int right = left + 1;
                if (left < heap.Count && heap[left].CompareTo(heap[smallest]) < 0)
                    smallest = left;
                if (right < heap.Count && heap[right].CompareTo(heap[smallest]) < 0)
                    smallest = right;
                if (smallest == i)
                    break;
                Swap(heap, i, smallest);
                i = smallest;
            }
        }

        private static void Swap(List<T> heap, int a, int b)
        {
            T tmp = heap[a];
            heap[a] = heap[b];
            heap[b] = tmp;
        }
    }
}
