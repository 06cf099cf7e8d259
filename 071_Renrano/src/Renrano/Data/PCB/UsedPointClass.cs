/*
 * Keeps a set of integer points with an X-then-Y index so that nearby points can be found by
 * coordinate range, and uses it to snap segment endpoints onto earlier ones. Add and Remove keep
 * the set, the XYPoints buckets and, once built, the sorted X key list in step with each other.
 * SearchPoint binary-searches the sorted X keys and then each column's sorted Y keys for any point
 * inside a square of given half-width. GetMostNearPoint repeats that search with a shrinking
 * half-width to reach the point of least Chebyshev distance. CorrectForVariations feeds every
 * segment endpoint through this lookup, so the first endpoint seen in an area becomes the shared
 * position for later ones.
 */
using MessagePack;
using ProtoBuf;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Math = System.Math;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// The inherited set answers exact membership and the index answers range queries; Add and
    /// Remove here hide rather than override the base methods, so calls made through a HashSet
    /// reference reach the set but not the index.
    /// </summary>
    public class UsedPointClass : HashSet<System.Drawing.PointL>
    {
        /// <summary>
        /// Points bucketed by X, then keyed by Y; a bucket is dropped when its last point goes, so
        /// every X key holds at least one point.
        /// </summary>
        public Dictionary<long, Dictionary<long, System.Drawing.PointL>> XYPoints;
        /// <summary>
        /// Default search half-width, used by the parameterless constructor.
        /// </summary>
        public const long Step = 25000;
        /// <summary>
        /// Sorted distinct X keys; null until XKeys is first read, after which Add and Remove
        /// update it in place instead of rebuilding it.
        /// </summary>
        public List<long> _XKeys = null;
        /// <summary>
        /// Half-width used by SearchPoint(elem) and GetMostNearPointWithinEPS.
        /// </summary>
        private long _step;
        public UsedPointClass() : this(Step) { }
        public UsedPointClass(long step)
        {
            XYPoints = new Dictionary<long, Dictionary<long, System.Drawing.PointL>>();
            _step = step;
        }

        public new bool Add(System.Drawing.PointL item)
        {
            bool result = base.Add(item);
            // Only a newly added point is indexed, so a duplicate leaves the buckets untouched.
            if (result)
            {
                if (!XYPoints.ContainsKey(item.X)) XYPoints[item.X] = new Dictionary<long, System.Drawing.PointL>();
                XYPoints[item.X][item.Y] = item;
                if (_XKeys != null && !_XKeys.Contains(item.X))
                {
                    int p = FindInsertIndex(_XKeys, item.X);
                    // FindInsertIndex gives -1 for an empty list, and a duplicate X is already
                    // ruled out by the Contains check, so appending is then correct; keys [10,30]
                    // with X 20 give index 1, yielding [10,20,30].
                    if (p >= 0)
                    {
                        _XKeys.Insert(p, item.X);
                    }
                    else
                    {
                        _XKeys.Add(item.X);
                    }
                }
            }

            return result;
        }

        public new bool Remove(System.Drawing.PointL item)
        {
            bool result = base.Remove(item);
            if (result)
            {
                // The bucket exists here because base.Remove only succeeds for a point that Add
                // indexed.
                XYPoints[item.X].Remove(item.Y);
                if (XYPoints[item.X].Count == 0)
                {
                    XYPoints.Remove(item.X);
                    if (_XKeys != null && _XKeys.Contains(item.X))
                    {
                        _XKeys.Remove(item.X);
                    }
                }
            }
            return result;
        }

        public List<long> XKeys
        {
            get
            {
                List<long> rtn = _XKeys;
                if (rtn == null)
                {//Xはこちらを使用
                    // Built once and sorted ascending, because the binary searches require order.
                    _XKeys = XYPoints.Keys.ToList();
                    _XKeys.Sort();
                }
                return _XKeys;
            }
        }

        public System.Drawing.PointL? SearchPoint(System.Drawing.PointL elem)
        {
            return SearchPoint(elem, _step);
        }
        /// <summary>
        /// Returns the first point found whose X and Y each lie within length of elem, not
        /// necessarily the nearest, or null; each X column scanned costs a copy and sort of its Y
        /// keys.
        /// </summary>
        public System.Drawing.PointL? SearchPoint(System.Drawing.PointL elem, long length)
        {
            long left = elem.X - length, right = elem.X + length;
            // l is some index inside [left, right], not necessarily the lowest, so the scan runs
            // right from l and then left from l-1 to cover the whole X range.
            int? l = FindIndexInRange(XKeys, left, right);
            if (l == null) return null;
            for (int lt = (int)l; lt < XKeys.Count && XKeys[lt] <= right; lt++)
            {
                var Pys = XYPoints[XKeys[lt]];
                List<long> KeysOfPoints = Pys.Keys.ToList();
                KeysOfPoints.Sort();
                var t = FindIndexInRange(KeysOfPoints, elem.Y - length, elem.Y + length);
                if (t == null) continue;
                return Pys[KeysOfPoints[(int)t]];
            }
            // Left half of the X range, which the rightward scan from l cannot reach.
            for (int lt = (int)l - 1; 0 <= lt && XKeys[lt] >= left; lt--)
            {
                var Pys = XYPoints[XKeys[lt]];
                List<long> KeysOfPoints = Pys.Keys.ToList();
                KeysOfPoints.Sort();
                var t = FindIndexInRange(KeysOfPoints, elem.Y - length, elem.Y + length);
                if (t == null) continue;
                return Pys[KeysOfPoints[(int)t]];
            }
            return null;
        }
        /// <summary>
        /// An exact hit wins; otherwise the nearest point within _step on both axes, or null when
        /// none exists or the set is empty.
        /// </summary>
        public System.Drawing.PointL? GetMostNearPointWithinEPS(System.Drawing.PointL elem)
        {
            if (this.Contains(elem))
            {
                return elem;
            }
            else
            {
                if (XKeys.Count == 0)
                {
                    return null;
                }
                else
                {
                    return GetMostNearPoint(elem, _step);
                }
            }
        }
        public System.Drawing.PointL GetMostNearPoint(System.Drawing.PointL elem)
        {
            // Needs at least one point, since XKeys.First throws on an empty list.
            if (this.Contains(elem)) return elem;
            // The point with the smallest X gives a starting half-width that surely contains a
            // point; elem (0,0) and that point (-300,120) give max 300.
            long min = XKeys.First();
            System.Drawing.PointL first = XYPoints[min].Values.First();
            long xdf = Math.Abs(elem.X - first.X), ydf = Math.Abs(elem.Y - first.Y);
            long max = xdf >= ydf ? xdf : ydf;
            var point = GetMostNearPoint(elem, max);
            int? index = FindIndexInRange(XKeys, elem.X - max, elem.X + max);
            long keyOfReturnValue = XKeys[(int)index];
            return (System.Drawing.PointL)point;
        }

        /// <summary>
        /// Each hit becomes the best so far and the half-width shrinks to one below its Chebyshev
        /// distance, so the next hit must be strictly nearer; elem (0,0), max 25000: hit
        /// (10000,3000) gives max 9999, hit (2000,-500) gives 1999, then no hit returns
        /// (2000,-500).
        /// </summary>
        public System.Drawing.PointL? GetMostNearPoint(System.Drawing.PointL elem, long max)
        {
            System.Drawing.PointL? p, p11 = null;
            while (true)
            {
                p = SearchPoint(elem, max);
                if (p == null) return p11;
                p11 = p;
                long xdf = Math.Abs(elem.X - p.Value.X), ydf = Math.Abs(elem.Y - p.Value.Y);
                max = xdf < ydf ? ydf : xdf;
                // Distances are integers, so subtracting one makes each round strictly smaller and
                // the loop ends.
                max--;
            }
        }
        
        /// <summary>
        /// ２分木
        /// </summary>
        /// <param name="a">探索する配列</param>
        /// <param name="b">探索値の範囲の左の値</param>
        /// <param name="c">探索値の範囲の右の値</param>
        /// <returns></returns>
        private int? FindIndexInRange(List<long> a, long b, long c)
        {
            if (a.Count == 0)//もし配列が空なら
            {
                return null;
            }
            // Returns the index of some element in [b, c] of an ascending list, or null; which
            // match depends on where the halving lands, e.g. [0,25000,50000] with range 20000 to
            // 30000 hits mid 1 at once.
            int min = 0, max = a.Count - 1;//配列の左の座標、右の座標
            while (min < max)//左座標が左より小さい間ループ、右側より左側が大きいと抜けてよい（min < maxの回数で二分木を探索する事となる）
            {
                int mid = (max + min) >> 1;//真ん中
                int g = a[mid] < b ? -1 : a[mid] > c ? 1 : 0;//真ん中の値と探索する値の範囲の値を比較し、左側に収める値が大きいならg=-1,右側に収める値が小さいならg=1,範囲内ならg=0
                if (g > 0) max = mid - 1;//範囲より大きい場合、右から真ん中の一個左までに配列を収める
                else if (g < 0) min = mid + 1;//範囲より小さい場合、左から真ん中の一個右までに配列を収める
                else return (int?)mid;//範囲内の場合、引き当てた事となる
            }
            // min only grows to mid+1, which never passes the last index, so a[min] is valid even
            // when max has dropped below min.
            if (a[min] >= b && a[min] <= c)//左と右の座標が同じになると一つしか参照していない値のためチェックする
            {
                return min;
            }
            return null;
        }
        /// <summary>
        /// Gives the index at which b keeps the list ascending, or -1 when the list is empty or
        /// already holds b; [10,30] with b 5 gives 0, and with b 40 gives 2, which List.Insert
        /// treats as appending.
        /// </summary>
        private int FindInsertIndex(List<long> a, long b)
        {
            if (a.Count == 0)//If List is empty
            {
                return -1;
            }
            int min = 0, max = a.Count - 1;//Bottom of list, edge of list
            while (min < max)//While bottom of list is under edge. It means that i can lower times of seeking than list's count.
            {
                int mid = (max + min) >> 1;//middle of seeking
                int g = a[mid] > b ? 1 : a[mid] < b ? -1 : 0;//positive if the middle of list is bigger than value, negative if smaller.
                if (g > 0) max = mid - 1;//if g is positive, value is smaller than middle of list, cut down.
                else if (g < 0) min = mid + 1;//if g is negative, value is bigger than middle of list, gain bottom of list.
                else return -1;//if g is not negative or positive, value is that of list middle,it means there is same keys in list.
            }
            if (a[min] == b)
            {
                return -1;
            }
            else
            {
                return a[min] < b ? min + 1 : min;
            }
        }
        /// <summary>
        /// One point set spans every collection and wire, so endpoints snap across all of them and
        /// processing order decides which endpoint becomes the shared one.
        /// </summary>
        public static void CorrectForVariations(IEnumerable<IVectors> vectorsList)
        {
            UsedPointClass points = new UsedPointClass();
            foreach (var wires in vectorsList)
            {
                
                foreach (var wire in wires.EnumAllVectors)
                {
                    // Iterates a copy so that wire.Remove below does not change the sequence being
                    // walked.
                    var copyOfVectors = wire.ToArray();
                    for(int i = 0; i < copyOfVectors.Length; i++)
                    {
                        var atom = copyOfVectors[i];
                        // Records the circle state before correction: an atom that becomes a
                        // circle through correction is removed, while one that already was a
                        // circle stays but is skipped.
                        var addPoints = atom.IsCircle;
                        atom.CorrectPoints();
                        if (atom.IsCircle && !addPoints) { wire.Remove(atom); continue; }//if after correct, circle become, it is need to prevent as a circle, so remove
                        if (atom.IsCircle) { continue; }
                        {
                            var point = atom.StartPoint();
                            // Matching uses the 25000 default, in both axes; an unmatched point is
                            // registered as is and its shared fields are left unset. The start is
                            // registered before the end is looked up, so an end within range of
                            // its own start snaps to it.
                            var foundPoint = points.GetMostNearPointWithinEPS(point);
                            if (foundPoint == null)
                            {
                                points.Add(point);
                            }
                            else
                            {
                                atom.SharedStartPointX = foundPoint.Value.X;
                                atom.SharedStartPointY = foundPoint.Value.Y;
                            }
                        }
                        {
                            var point = atom.EndPoint();
                            var foundPoint = points.GetMostNearPointWithinEPS(point);
                            if (foundPoint == null)
                            {
                                points.Add(point);
                            }
                            else
                            {
                                atom.SharedEndPointX = foundPoint.Value.X;
                                atom.SharedEndPointY = foundPoint.Value.Y;
                            }
                        }
                    }
                }
            }
        }
    }
}
