/*
 * Holds a closed range of layer numbers, Type1 to Type2, and answers containment and overlap
 * questions about it. It also lists which layer numbers of a stack or a list fall inside it. The
 * two-argument constructor orders its bounds so that Type1 <= Type2. The parameterless constructor
 * leaves both bounds at zero, and GetLayerWithin treats zero like -1 as an unrestricted range.
 * Plated is a separate nullable flag that no range method reads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class LayerLength
    {
        private int _type1;
        private int _type2;
        private Nullable<Boolean> _plated;

        public LayerLength() { }
        /// <summary>
        /// Bounds given in reverse are swapped, so (5, 2) gives Type1 2 and Type2 5.
        /// </summary>
        public LayerLength(int from, int to)
        {
            if (from < to)
            {
                Type1 = from;
                Type2 = to;
            }
            else
            {
                Type1 = to;
                Type2 = from;
            }
        }

        public bool In(int layer)
        {
            return (Type1 <= layer && layer <= Type2);
        }

        public bool In(LayerLength length)
        {
            return (Type1 <= length.Type1 && length.Type2 <= Type2);
        }

        /// <summary>
        /// Returns currentLayer when Type1 is -1 or 0 or when the layer lies in the range;
        /// otherwise it falls back to Type1, so range 3-6 with layer 8 gives 3.
        /// </summary>
        public int GetLayerWithin(int currentLayer)
        {
            if (Type1 == -1) { return currentLayer; }
            if (Type1 == 0) { return currentLayer; }
            if (In(currentLayer)) { return currentLayer; }
            return Type1;
        }

        public int Type1 {
            get { return _type1; }
            private set { _type1 = value; }
        }
        public int Type2 {
            get { return _type2; }
            private set { _type2 = value; }
        }

        public Nullable<Boolean> Plated
        {
            get { return _plated; }
            set { _plated = value; }
        }

        /// <summary>
        /// Returns false only when both bounds lie strictly below both of the other's bounds, or
        /// strictly above them. Touching ranges count as a hit, so 1-3 and 3-5 hit.
        /// </summary>
        public bool Hit(LayerLength length)
        {
            if (Type1 < length.Type1 && Type1 < length.Type2)
            {
                if (Type2 < length.Type1 && Type2 < length.Type2) { return false; }
            }

            if (Type1 > length.Type1 && Type1 > length.Type2)
            {
                if (Type2 > length.Type1 && Type2 > length.Type2) { return false; }
            }

            return true;
        }

        /// <summary>
        /// Walks the stack's physical layer list by position, from where Type1 appears to where
        /// Type2 appears. It yields nothing if either bound is absent from the list or if Type2
        /// appears before Type1.
        /// </summary>
        public IEnumerable<int> GetLayerIndexs(Renrano.Data.PCB.LayerStack layers)
        {
            List<int> nos = layers.GetPhysicalLayerNos();
            int startIndex = nos.IndexOf(Type1);
            int endIndex = nos.IndexOf(Type2);

            if ((startIndex < 0 || endIndex < 0)) { yield break; }

            for (int i = startIndex; i <= endIndex; ++i)
            {
                yield return nos[i];
            }
        }

        /// <summary>
        /// Filters by value rather than by position, keeping the list's order and any duplicates.
        /// </summary>
        public IEnumerable<int> GetLayerIndexs(List<int> nos)
        {
            foreach (int no in nos)
            {
                if (Type1 <= no && no <= Type2)
                {
                    yield return no;
                }
            }
        }

        /// <summary>
        /// Empty when either range has a bound missing from the stack; Intersect also drops
        /// repeated layers.
        /// </summary>
        public IEnumerable<int> GetLayerIndexs(Renrano.Data.PCB.LayerStack layers ,LayerLength other)
        {
            IEnumerable<int> elem1 = this.GetLayerIndexs(layers);
            IEnumerable<int> elem2 = other.GetLayerIndexs(layers);
            
            return elem1.Intersect(elem2);
        }

        /// <summary>
        /// True when the range covers a single layer.
        /// </summary>
        public bool IsSMD
        {
            get { return Type1 == Type2; }
        }

        public override string ToString()
        {
            if (Type1 != Type2)
            {
                return String.Format("{0} - {1}", Type1, Type2);
            }
            else
            {
                return Type1.ToString();
            }
        }

        public override bool Equals(object obj)
        {
            LayerLength length = obj as LayerLength;
            if (length != null)
            {
                if (Type1 == length.Type1)
                {
                    return (Type2 == length.Type2);
                }
            }

            return false;
        }

        /// <summary>
        /// マージ後の長さを作ります。
        /// </summary>
        public LayerLength CreateMerged(LayerLength other)
        {
            // The merged range also covers any gap between the two, so 1-2 merged with 5-6 gives
            // 1-6.
            return new LayerLength(Math.Min(Type1, other.Type1) , Math.Max(Type2, other.Type2));
        }
    }
}
