/*
 * Stores objects with their rectangles in a binary space-partition tree whose nodes halve their
 * area by y and x in turn, down to depth 8. AddObject walks down from the root and creates child
 * pairs on demand. It leaves each object in the deepest node where one half holds it, so objects
 * that straddle a split line stay in the node above. The BruteForce family pairs objects within
 * one tree, or between two trees over the same area. GetHits and IsHit answer point and rectangle
 * queries and skip subtrees whose area misses the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// 指定された長方形を二分木空間に分割して保持するクラス
    /// </summary>
    public class AllNeedTwoTree<T> where T : class
    {


        /// <summary>
        /// Objects held by this node itself, not by its children: those that straddle or start on
        /// this node's split line, or every object routed here once the depth limit is reached.
        /// </summary>
        private List<(T, RectangleLClass)> objects;

        /// <summary>
        /// 保持しているオブジェクトます
        /// </summary>
        public List<(T, RectangleLClass)> Objects
        {
            get => objects;
            private set => objects = value;
        }

        /// <summary>
        /// Either null or exactly two children covering the two halves of Area; CreateNodes creates
        /// them lazily and never replaces them once set.
        /// </summary>
        private AllNeedTwoTree<T>[] nodes;

        /// <summary>
        /// ノード
        /// </summary>
        public AllNeedTwoTree<T>[] Nodes
        {
            get => nodes;
            private set => nodes = value;
        }


        private RectangleLClass area;

        /// <summary>
        /// 該当木が担当する空間を表します
        /// </summary>
        public RectangleLClass Area
        {
            get => area;
            private set => area = value;
        }

        /// <summary>
        /// xCenter and yCenter are split coordinates computed once in the constructor as X +
        /// Width/2 and Y + Height/2 with integer division, so X=10, Width=7 puts the x split at 13,
        /// where CreateNodes starts the second child.
        /// </summary>
        private long xCenter;

        private long yCenter;

        /// <summary>
        /// Depth from the root, which is 0; its parity picks the split axis, and AddObject compares
        /// it with MaxDeep to stop going down.
        /// </summary>
        private int deep;

        public int Deep
        {
            get => deep;
            private set => deep = value;
        }


        private AllNeedTwoTree<T> parent;

        /// <summary>
        /// 親要素を返します。存在しない場合、nullを返します。
        /// </summary>
        public AllNeedTwoTree<T> Parent
        {
            get => parent;
            private set => parent = value;
        }

        /// <summary>
        /// Incremented on every node an insertion passes through, so it counts objects added to
        /// this node and its whole subtree, not just Objects.Count.
        /// </summary>
        private int containsCount;

        /// <summary>
        /// 子要素の所持数を返します。
        /// </summary>
        public int ContainsCount
        {
            get => containsCount;
            private set => containsCount = value;
        }

        /// <summary>
        /// The depth at which AddObject stops going down; a node at depth 8 keeps every object it
        /// receives and gets no children from AddObject.
        /// </summary>
        private int MaxDeep()
        {
            return 8;
        }

        public AllNeedTwoTree(RectangleLClass area) : this(null, area, 0)
        {


        }

        /// <summary>
        /// Child constructor; the public constructors pass a null parent and depth 0 to make a
        /// root.
        /// </summary>
        protected AllNeedTwoTree(AllNeedTwoTree<T> parent, RectangleLClass area, int deep)
        {
            Objects = new List<(T, RectangleLClass)>();
            Area = area;
            Deep = deep;
            Parent = parent;
            xCenter = Area.X + Area.Width / 2;
            yCenter = Area.Y + Area.Height / 2;
        }

        public AllNeedTwoTree(RectangleL area) : this(null, area, 0)
        {


        }

        /// <summary>
        /// Same as the constructor above, but it first converts the RectangleL value to
        /// RectangleLClass with an explicit cast.
        /// </summary>
        protected AllNeedTwoTree(AllNeedTwoTree<T> parent, RectangleL area, int deep)
        {
            Objects = new List<(T, RectangleLClass)>();
            Area = (RectangleLClass)area;
            Deep = deep;
            Parent = parent;
            xCenter = Area.X + Area.Width / 2;
            yCenter = Area.Y + Area.Height / 2;
        }

        /// <summary>
        /// True on odd depths, where objects are routed by x against xCenter; even depths, the root
        /// included, route by y. CreateNodes splits on the same axis because it tests the parity of
        /// Deep + 1.
        /// </summary>
        private bool SplitsWidth()
        {
            return (Deep & 1) != 0;
        }

        /// <summary>
        /// 子要素を2つ生成します。
        /// </summary>
        public void CreateNodes()
        {
            // A second call keeps the existing children and the objects already inside them.
            if (Nodes != null) return;
            int deep = Deep + 1;
            int next_dim = deep;
            // An even next_dim means this node's Deep is odd, so the halves are left and right,
            // matching SplitsWidth; otherwise they are top and bottom.
            if (next_dim % 2 == 0)//偶数ならｙ切る
            {
                Nodes = new AllNeedTwoTree<T>[2];
                // With an odd width the right half is one unit wider. For Width=7
                // the children cover 0..3 and 3..7.
                var w = Area.Width / 2;
                // それぞれNodeを設定する。
                Nodes[0] = new AllNeedTwoTree<T>(this, new RectangleLClass(
                    Area.X, Area.Y, w, Area.Height), next_dim);
                // 右
                Nodes[1] = new AllNeedTwoTree<T>(this, new RectangleLClass(
                    xCenter, Area.Y, Area.Width - w, Area.Height), next_dim);
            }
            else
            {
                Nodes = new AllNeedTwoTree<T>[2];
                // As with widths, an odd height gives the second child the extra unit: Height=5
                // gives heights 2 and 3, the second starting at yCenter.
                var h = Area.Height / 2;
                // それぞれNodeを設定する。
                Nodes[0] = new AllNeedTwoTree<T>(this, new RectangleLClass(
                    Area.X, Area.Y, Area.Width, h), next_dim);
                Nodes[1] = new AllNeedTwoTree<T>(this, new RectangleLClass(
                     Area.X, yCenter, Area.Width, Area.Height - h), next_dim);
            }
        }

        /// <summary>
        /// 空間を分割します。
        /// この空間内である場合、自らにはそのオブジェクトを保持しません。
        /// <para>
        /// このメソッドの実行後、<see langword="this"/>は木化していることを保障しません。
        /// </para>
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objArea"></param>
        public void AddObject(T obj, RectangleL objArea)
        {
            AddObject(obj, (RectangleLClass)objArea);
        }

        /// <summary>
        /// 空間を分割します。
        /// この空間内である場合、自らにはそのオブジェクトを保持しません。
        /// <para>
        /// このメソッドの実行後、<see langword="this"/>は木化していることを保障しません。
        /// </para>
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="objArea"></param>
        public void AddObject(T obj, RectangleLClass objArea)
        {
            // Counted before routing, so every ancestor on the path also counts the object.
            ++ContainsCount;
            // At the depth limit the object stays here whatever its position.
            if (Deep == MaxDeep())
            {
                Objects.Add((obj, objArea));
                return;
            }
            if (SplitsWidth())
            {
                // With xCenter=50, an object with Right=50 goes to child 0 and one with X=51 goes
                // to child 1. One with X=50, or one spanning 40..60, stays in this node because
                // the second test is strict.
                if (objArea.Right <= xCenter)
                {
                    // Children are made only when an object can go down, so a node holding only
                    // straddling objects stays a leaf.
                    CreateNodes();
                    Nodes[0].AddObject(obj, objArea);
                    return;
                }
                else if (objArea.X > xCenter)
                {
                    CreateNodes();
                    Nodes[1].AddObject(obj, objArea);
                    return;
                }
            }
            else
            {
                // Same routing on the y axis, testing Bottom and Y against yCenter.
                if (objArea.Bottom <= yCenter)
                {
                    CreateNodes();
                    Nodes[0].AddObject(obj, objArea);
                    return;
                }
                else if (objArea.Y > yCenter)
                {
                    CreateNodes();
                    Nodes[1].AddObject(obj, objArea);
                    return;
                }
            }

            // Reached when the object crosses the split line or starts exactly on it, so no single
            // child can hold it.
            Objects.Add((obj, objArea));
        }



        /// <summary>
        /// Calls func for pairs of this tree's objects, each pair at most once. Pairs from the same
        /// node are passed without an overlap test; pairs from different levels are passed only
        /// when their rectangles intersect.
        /// </summary>
        public void BruteForce(Action<T, T> func)
        {
            BruteForceInner(this, func);
        }

        /// <summary>
        /// Same walk as the Action overload, but the whole walk stops at the first call of func
        /// that returns true.
        /// </summary>
        public void BruteForce(Func<T, T, bool> func)
        {
            BruteForceInner(this, func);
        }

        /// <summary>
        /// Each node first pairs its own objects, then pairs each own object with every descendant
        /// through the intersect-only BruteForce, then repeats this for each child. Objects in two
        /// sibling subtrees are never paired with each other.
        /// </summary>
        private static void BruteForceInner(AllNeedTwoTree<T> a, Action<T, T> func)
        {
            for (int i = 0; i < a.Objects.Count; i++)
            {
                // j starts at i + 1, so no object is paired with itself and each pair comes once;
                // for 3 objects the calls are (0,1), (0,2), (1,2).
                for (int j = i + 1; j < a.Objects.Count; j++)
                {
                    func(a.Objects[i].Item1, a.Objects[j].Item1);
                }
            }
            if (a.Nodes != null)
            {
                foreach (var (obj, rectangle) in a.Objects)
                {
                    foreach (var node in a.Nodes)
                    {
                        BruteForce(node, obj, rectangle, func);
                    }
                }
                foreach (var n in a.Nodes)
                {
                    BruteForceInner(n, func);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as func returns true anywhere, unwinding every level of recursion
        /// without further calls.
        /// </summary>
        private static bool BruteForceInner(AllNeedTwoTree<T> a, Func<T, T, bool> func)
        {
            for (int i = 0; i < a.Objects.Count; i++)
            {
                for (int j = i + 1; j < a.Objects.Count; j++)
                {
                    if (func(a.Objects[i].Item1, a.Objects[j].Item1))
                    {
                        return true;
                    }
                }
            }
            if (a.Nodes != null)
            {
                foreach (var (obj, rectangle) in a.Objects)
                {
                    foreach (var node in a.Nodes)
                    {
                        if (BruteForce(node, obj, rectangle, func))
                        {
                            return true;
                        }
                    }
                }
                foreach (var n in a.Nodes)
                {
                    if (BruteForceInner(n, func))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Pairs one fixed object, vecobj, with every object of subtree a whose rectangle
        /// intersects vecrect, passing vecobj first. Child areas are not used to prune, so the
        /// whole subtree is scanned.
        /// </summary>
        private static void BruteForce(AllNeedTwoTree<T> a, T vecobj, RectangleLClass vecrect, Action<T, T> func)
        {
            foreach (var (obj, rectangle) in a.Objects)
            {
                if (vecrect.IntersectsWith(rectangle))
                {
                    func(vecobj, obj);
                }
            }
            if (a.Nodes != null)
            {
                foreach (var node in a.Nodes)
                {
                    BruteForce(node, vecobj, vecrect, func);
                }
            }
        }

        /// <summary>
        /// Early-exit form of the method above.
        /// </summary>
        private static bool BruteForce(AllNeedTwoTree<T> a, T vecobj, RectangleLClass vecrect, Func<T, T, bool> func)
        {
            foreach (var (obj, rectangle) in a.Objects)
            {
                if (vecrect.IntersectsWith(rectangle))
                {
                    if (func(vecobj, obj))
                    {
                        return true;
                    }
                }
            }
            if (a.Nodes != null)
            {
                foreach (var node in a.Nodes)
                {
                    if (BruteForce(node, vecobj, vecrect, func))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Pairs this tree's objects with those of other. The areas are compared with the !=
        /// operator and a mismatch throws, because the recursion below matches children by index.
        /// </summary>
        public void BruteForce(AllNeedTwoTree<T> other, Action<T, T> func)
        {
            if (Area != other.Area) throw new Exception("The area should be same.");
            BruteForce(this, other, func);
        }

        public void BruteForce(AllNeedTwoTree<T> other, Func<T, T, bool> func)
        {
            if (Area != other.Area) throw new Exception("The area should be same.");
            BruteForce(this, other, func);
        }

        /// <summary>
        /// Objects in the same node pair are passed without an overlap test; an object of one tree
        /// meets descendants of the other only when they intersect. The argument order varies: (a
        /// object, b object) first, then (b object, a descendant), then (a object, b descendant).
        /// </summary>
        private static void BruteForce(AllNeedTwoTree<T> a, AllNeedTwoTree<T> b, Action<T, T> func)
        {
            for (int i = 0; i < a.Objects.Count; i++)
            {
                for (int j = 0; j < b.Objects.Count; j++)
                {
                    func(a.Objects[i].Item1, b.Objects[j].Item1);
                }
            }
            if (a.Nodes != null)
            {
                foreach (var (obj, rectangle) in b.Objects)
                {
                    foreach (var node in a.Nodes)
                    {
                        BruteForce(node, obj, rectangle, func);
                    }
                }
            }
            if (b.Nodes != null)
            {
                foreach (var (obj, rectangle) in a.Objects)
                {
                    foreach (var node in b.Nodes)
                    {
                        BruteForce(node, obj, rectangle, func);
                    }
                }
            }
            // Child i of both trees covers the same half when the areas agree, so only same-index
            // children are paired. Recursion stops once either side has no children, because the
            // cross checks above already cover the rest.
            if (a.Nodes != null && b.Nodes != null)
            {
                for (int i = 0; i < 2; ++i)
                {
                    BruteForce(a.Nodes[i], b.Nodes[i], func);
                }
            }
        }

        /// <summary>
        /// Early-exit version; it checks b's subtrees before a's, the reverse of the Action
        /// overload, which changes only the order of the calls to func.
        /// </summary>
        private static bool BruteForce(AllNeedTwoTree<T> a, AllNeedTwoTree<T> b, Func<T, T, bool> func)
        {
            for (int i = 0; i < a.Objects.Count; i++)
            {
                for (int j = 0; j < b.Objects.Count; j++)
                {
                    if (func(a.Objects[i].Item1, b.Objects[j].Item1))
                    {
                        return true;
                    }
                }
            }
            if (b.Nodes != null)
            {
                foreach (var (obj, rectangle) in a.Objects)
                {
                    foreach (var node in b.Nodes)
                    {
                        if (BruteForce(node, obj, rectangle, func))
                        {
                            return true;
                        }
                    }
                }
            }
            if (a.Nodes != null)
            {
                foreach (var (obj, rectangle) in b.Objects)
                {
                    foreach (var node in a.Nodes)
                    {
                        if (BruteForce(node, obj, rectangle, func))
                        {
                            return true;
                        }
                    }
                }
            }
            if (a.Nodes != null && b.Nodes != null)
            {
                for (int i = 0; i < 2; ++i)
                {
                    if (BruteForce(a.Nodes[i], b.Nodes[i], func))
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// 指定された座標が空間内に存在するかを検索し、該当したオブジェクトのリストを返します。
        /// この検索においてそのオブジェクトの基点は考慮されません。
        /// </summary>
        public IEnumerable<T> GetHits(long x, long y)
        {
            // Fills a new list, going only into nodes whose Area contains the point; each object
            // is tested with its own rectangle, so a point outside the root area gives an empty
            // result.
            List<T> ret = new List<T>();
            if ((Area.Contains(x, y)))
            {
                ret.AddRange(from tuple in Objects where tuple.Item2.Contains(x, y) select tuple.Item1);
                if (Nodes != null)
                {
                    for (int i = 0; i < Nodes.Length; ++i)
                    {
                        ret.AddRange(Nodes[i].GetHits(x, y));
                    }
                }
            }
            return ret;

        }

        /// <summary>
        /// 指定された座標間に対角線を持つ長方形に重なっているかを検索し、該当したオブジェクトのリストを返します。
        /// </summary>
        public IEnumerable<T> GetHits(PointL p1, PointL p2)
        {
            List<T> ret = new List<T>();
            long left, right, up, down;
            // Builds the rectangle spanned by the two points given in either order: p1=(10,5) and
            // p2=(2,8) give left 2, up 5, width 8, height 3. Equal coordinates give a zero width
            // or height.
            if (p1.X < p2.X)
            {
                left = p1.X;
                right = p2.X;
            }
            else
            {
                left = p2.X;
                right = p1.X;
            }
            if (p1.Y < p2.Y)
            {
                up = p1.Y;
                down = p2.Y;
            }
            else
            {
                up = p2.Y;
                down = p1.Y;
            }
            var area = new RectangleLClass(left, up, right - left, down - up);
            CollectHits(this, area, ret);
            return ret;
        }

        /// <summary>
        /// Appends to one shared list instead of building a list per node. A subtree is skipped
        /// when its Area fails IsHit, and objects are filtered with IntersectsWith.
        /// </summary>
        private static void CollectHits(AllNeedTwoTree<T> a, RectangleLClass area, List<T> ret)
        {
            if (a.Area.IsHit(area))
            {
                ret.AddRange(from tuple in a.Objects where tuple.Item2.IntersectsWith(area) select tuple.Item1);
                if (a.Nodes != null)
                {
                    for (int i = 0; i < a.Nodes.Length; ++i)
                    {
                        CollectHits(a.Nodes[i], area, ret);
                    }
                }
            }
        }

        /// <summary>
        /// この空間に指定された座標が存在するのかを判定します。存在するでの場合はtrue、存在しない場合はfalseを返します。
        /// </summary>
        public bool IsHit(long x, long y)
        {
            // Tests a zero-width, zero-height rectangle at (x,y), so the result depends on how
            // IntersectsWith treats empty rectangles.
            return IsHit(this, new RectangleLClass(x, y, 0, 0));
        }

        /// <summary>
        /// 指定された座標間に対角線を持つ長方形が存在するかを判定し、存在するのならtrue、そうでないならfalseを返します。
        /// </summary>
        public bool IsHit(PointL p1, PointL p2)
        {
            long left, right, up, down;
            // Same corner ordering as GetHits(PointL, PointL).
            if (p1.X < p2.X)
            {
                left = p1.X;
                right = p2.X;
            }
            else
            {
                left = p2.X;
                right = p1.X;
            }
            if (p1.Y < p2.Y)
            {
                up = p1.Y;
                down = p2.Y;
            }
            else
            {
                up = p2.Y;
                down = p1.Y;
            }
            var area = new RectangleLClass(left, up, right - left, down - up);
            return IsHit(area);
        }

        /// <summary>
        /// 指定された長方形と重なっているオブジェクトが存在するかを判定し、存在するのならtrue、そうでないならfalseを返します。
        /// </summary>
        public bool IsHit(RectangleLClass area)
        {
            return IsHit(this, area);
        }

        /// <summary>
        /// Depth-first search that skips a subtree when its node area misses the query and returns
        /// at the first intersecting object, so its cost grows with the number of node areas the
        /// query overlaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsHit(AllNeedTwoTree<T> a, RectangleLClass area)
        {
            if (a.Area.IntersectsWith(area))
            {
                if (a.Objects.Any(p => p.Item2.IntersectsWith(area)))
                {
                    return true;
                }
                if (a.Nodes != null)
                {
                    foreach (var node in a.Nodes)
                    {
                        if (IsHit(node, area))
                        {
                            return true;
                        }
                    }
                }

            }
            return false;
        }
    }
}
