/*
 * Lazy sequence helpers built on C# iterators, so nothing runs until the result is enumerated.
 * Most methods treat a null source as empty and yield nothing instead of throwing; ChunkBy gets
 * this by reading through Tap, and the string Tap drops empty entries on top of the generic one.
 * MultipleCount buffers the whole input and ChunkBy buffers one chunk at a time, while Cycle and
 * Repeat re-enumerate the source on each pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// System.Linq.IEnumerable.Chunkを参考にした
        /// 重複を考慮したIEnumerable.ChunkByが必要だったので実装
        /// チャンク化された各グループの大きさは size 以下
        /// </summary>
        /// <param name="source">処理する要素を所有しているIEnumerable</param>
        /// <param name="size">IEnumerable.Chunkにならってグループ化するときのサイズ</param>
        /// <returns></returns>
        public static IEnumerable<T[]> ChunkBy<T>(this IEnumerable<T> source, int size)
        {
            // Reading through Tap makes a null source produce no chunks. With five items and size
            // 2 the chunks come out as [a,b], [c,d], then [e].
            using (IEnumerator<T> e = source.Tap().GetEnumerator())
            {
                /// 特定サイズで実装しているわりにList<T>.Capacityを注視していないので
                /// 大きさが大きくなる可能性を感じるし
                /// もし全体を網羅した大きさのバッファを実装したいなら
                /// List<T>.Capacityでyield，availableSize，countで処理ができる
                var halfsize_buffer = new List<T>(System.Math.Min(1024, size));

                while (e.MoveNext())
                {
                    var item = e.Current;
                    halfsize_buffer.Add(item);
                    // Each full chunk is copied to an array and the buffer replaced, so arrays
                    // already yielded are not changed by later items.
                    if (size == halfsize_buffer.Count)
                    {
                        yield return halfsize_buffer.ToArray();
                        //Conversion between List<T> and T[] may happen frequently ,whatever
                        //System.Linq.Chunk is implemented like this procedure
                        halfsize_buffer = new List<T>(halfsize_buffer.Count);
                    }
                }

                // The remainder, shorter than size, is emitted only when non-empty, so an input
                // whose length is a multiple of size ends with a full chunk.
                if (0 < halfsize_buffer.Count)
                {
                    yield return halfsize_buffer.ToArray();
                }
            }
        }

        public static IEnumerable<T> Cycle<T>(this IEnumerable<T> source)
        {
            if (source == null) yield break;

            // Never ends on its own; the caller must bound it, for example with Take.
            while (true)
            {
                foreach (T e in source)
                {
                    yield return e;
                }
            }
        }

        public static IEnumerable<T> Repeat<T>(this IEnumerable<T> source, int count)
        {
            if (source == null) yield break;

            // The source is enumerated afresh on each pass; a count of zero or less yields
            // nothing.
            for (int i = 0; i < count; i++)
            {
                foreach (T e in source)
                {
                    yield return e;
                }
            }
        }

        public static IEnumerable<string> Tap(this IEnumerable<string> arr)
        {
            // Goes through the generic Tap for the null check, then skips every string that
            // String_.IsEmpty reports as empty.
            foreach (string str in arr.Tap<string>())
            {
                if (String_.IsEmpty(str)) continue;
                yield return str;
            }
        }

        public static IEnumerable<object> Tap(this System.Collections.IEnumerable e)
        {
            if (e == null) yield break;

            foreach (object o in e)
            {
                yield return o;
            }
        }

        public static IEnumerable<T> Tap<T>(this IEnumerable<T> es)
        {
            if (es == null) yield break;

            foreach (T e in es)
            {
                yield return e;
            }
        }

        public static IEnumerable<Pair<int, T>> MultipleCount<T>(this IEnumerable<T> arr)
        {
            if (arr is null) yield break;
            // The input is materialised once so the source is read a single time. For [a,b,a] the
            // result is (2,a),(1,b), in order of first appearance.
            List<T> arrList = arr.ToList();
            var distinctArr = arrList.Distinct();
            // When all items differ, each gets 1 without counting; otherwise the full list is
            // scanned for each distinct item, matching nulls by reference and other values with
            // Equals.
            if (distinctArr.Count() == arrList.Count())
                foreach (T item in distinctArr)
                    yield return Pair.New(1, item);
            else
                foreach (T request in distinctArr)
                    yield return Pair.New(arrList.Count(w => object.ReferenceEquals(request, null) ? object.ReferenceEquals(w, null) : request.Equals(w)), request);
        }

        // Not an extension method: as one it clashes with System.Linq.Enumerable.Select wherever both namespaces are imported.
        public static IEnumerable<TResult> Select<TSource, TResult>(IEnumerable<TSource> source, Func<TSource, TResult> selector)
        {
            // A null source or selector yields an empty sequence rather than throwing.
            if (selector == null || source == null) yield break;

            using (IEnumerator<TSource> e = source.GetEnumerator())
            {
                while (e.MoveNext()) yield return selector(e.Current);
            }
        }

        public static IEnumerable<string> Map<T>(this IEnumerable<T> source, string format)
        {
            // Each element is passed to String_.F as the only argument of format; a null source or
            // format yields nothing.
            if (source == null || format == null) yield break;

            using (IEnumerator<T> e = source.GetEnumerator())
            {
                while (e.MoveNext()) yield return String_.F(format, new object[] { e.Current });
            }
        }

        public static IEnumerable<Pair<int, T>> WithIndex<T>(this IEnumerable<T> source)
        {
            if (source == null) yield break;

            int index = 0;
            foreach (T e in source)
            {
                // Indices start at zero and sit in the pair's first slot, ahead of the element.
                yield return Pair.New(index++, e);
            }
        }
    }
}
