/*
 * Keeps one value per physical layer from -1 to 255 in a 257-slot array, with layer n stored at
 * slot n+1, and creates values on first read through the indexer. A high-water mark of used slots
 * bounds the walks in Zip and ZipAll, which pair two instances layer by layer. The top slot is
 * checked separately because the mask folds it to 0.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Renrano.Utility.Collection
{
    public class SafetyPhysicalLayerDictionary
    {
        public const int MIN_LAYER_INDEX = -1;
        public const int MAX_LAYER_INDEX = 255;
    }

    public class SafetyPhysicalLayerDictionary<TValue> where TValue : new()
    {
        /// <summary>
        /// Slot 0 holds layer -1 and slot 256 holds layer 255, so a layer outside -1..255 makes the
        /// array access throw.
        /// </summary>
        TValue[] array = new TValue[257];
        int max = -1;

        /// <summary>
        /// 物理層インデックスを-1～255の範囲で指定します。
        /// </summary>
        public TValue this[int physical_layer]
        {
            get => SafeGet(physical_layer);
            set 
            {
                AssertRange(physical_layer);
                array[physical_layer + 1] = value;
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)] void AssertRange(int a)
        {
            // Masking maps layer 255 (slot 256) to 0, so that layer never raises max; layer 3
            // gives 4, layer 255 gives 0.
            var idx = ((a + 1) & 0xff);
            if(idx > max) max = idx;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)] public TValue UnsafeGet(int physical_layer) => array[physical_layer + 1];
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public TValue SafeGet(int physical_layer)
        {
            // An empty slot is filled with a new TValue and kept, so later reads return that same
            // instance.
            if (array[physical_layer + 1] == null)
            {
                AssertRange(physical_layer);
                return array[physical_layer + 1] = new TValue();
            }
            else
                return array[physical_layer + 1];
        }


        public ICollection<(TValue Value, TValue2 OtherValue, int PhysicalLayer)> Zip<TValue2>(SafetyPhysicalLayerDictionary<TValue2> other) where TValue2 : new()
        {
            var list = new List<(TValue, TValue2, int Layer)>(max + 1);
            if (other == null) return list;

            for (int p = 0; p <= max; p++)
            {
                var a = array[p];
                var b = other.array[p];

                if (a != null && b != null)
                    list.Add((a, b, p-1));
            }

            // Slot 256 lies beyond any masked max, so it is paired here; with only layer 255 set,
            // max stays 0 and only this check reports it.
            var last = 256;
            var LastValue = array[last];
            var OtherLastValue = other.array[last];

            if (LastValue != null && OtherLastValue != null)
                list.Add((LastValue, OtherLastValue, last - 1));

            return list;
        }

        public ICollection<(TValue Value, TValue2 OtherValue, int PhysicalLayer)> ZipAll<TValue2>(SafetyPhysicalLayerDictionary<TValue2> other) where TValue2 : new()
        {
            var list = new List<(TValue, TValue2, int Layer)>(max + 1);
            if (other == null) return list;

            // Walks to the larger of both marks and keeps a layer if either side has a value,
            // leaving the missing side at its default.
            for (int p = 0, top = max > other.max ? max : other.max; p <= top; p++)
            {
                var a = array[p];
                var b = other.array[p];

                if (a != null || b != null)
                    list.Add((a, b, p - 1));
            }

            var last = 256;
            var LastValue = array[last];
            var OtherLastValue = other.array[last];

            if (LastValue != null || OtherLastValue != null)
                list.Add((LastValue, OtherLastValue, last - 1));

            return list;
        }
    }
}
