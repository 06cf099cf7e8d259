/*
 * Stores shapes in a binary space-partition tree whose nodes halve their rectangle: on y at even
 * depths and on x at odd depths, down to depth 8. An added object descends into whichever half
 * passes the center-line test for its area, and stays at the first node where neither half does,
 * or at depth 8. Each node therefore holds the objects that cross its own split line. The
 * BruteForce overloads pair objects that share a node or lie on an ancestor–descendant path, and
 * the GetHits overloads gather objects from nodes touching a point or rectangle. GetGrid and Dump
 * walk the same nodes to produce line segments and text, and children are created by CreateNodes
 * only when an object is passed down or when test forces a full split.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Renrano.Utility.Extension;

namespace Renrano.Utility.Collection
{
    public class TwoTree<T> : Renrano.Utility.Collection.AbstractTree<T>
        where T : class, IGetArea
    {
        #region Member

        /// <summary>
        /// Split coordinates of this node, computed once in the constructor from Area: xCenter is
        /// the boundary between children at odd depths, yCenter the boundary at even depths.
        /// </summary>
        private long xCenter;
        private long yCenter;

        /// <summary>
        /// Nodes at this depth never split during insertion. With the root at depth 0, a fully
        /// split tree has 2^8 = 256 leaves, and any object reaching depth 8 stays there whatever
        /// its extent.
        /// </summary>
        private int MaxDeep() => 8;
        #endregion

        #region Constructor

        /// <summary>
        /// 2分木を初期化します。
        /// </summary>
        public TwoTree(RectangleLClass area)
            : this(null, area, 0)
        {
        }
        /// <summary>
        /// 2分木を初期化します。
        /// </summary>
        public TwoTree(RectangleLClass area, IEnumerable<T> objs)
            : this(null, area, 0)
        {
            // Each item goes through the inherited single-argument AddObject, not through an
            // overload declared in this class.
            AddObject(objs);

        }
        /// <summary>
        /// 深度が指定された2分木を初期化します。
        /// </summary>
        protected TwoTree(TwoTree<T> parent, RectangleLClass area, int deep)
        {
            Objects = new List<T>();
            Area    = area;
            Deep    = deep;
            Parent  = parent;

            // Integer division puts the center on the lower side for odd sizes: X = 10 and Width =
            // 7 give xCenter = 13, the same boundary CreateNodes gives its second child.
            xCenter = Area.X + Area.Width  / 2;
            yCenter = Area.Y + Area.Height / 2;
        }

        /// <summary>
        /// Root overload for RectangleL: there is no parent and depth is 0, so the first split is
        /// on y.
        /// </summary>
        public TwoTree(RectangleL area) : this(default(TwoTree<T>), area, 0) { }

        /// <summary>
        /// 2分木を初期化します。
        /// </summary>
        public TwoTree(RectangleL area, IEnumerable<T> objs) : this(default(TwoTree<T>), area, 0)
        {
            AddObject(objs);
        }
        /// <summary>
        /// 深度が指定された2分木を初期化します。
        /// </summary>
        protected TwoTree(TwoTree<T> parent, RectangleL area, int deep)
        {
            Objects = new List<T>();
            Area = area;
            Deep = deep;
            Parent = parent;

            xCenter = Area.X + Area.Width / 2;
            yCenter = Area.Y + Area.Height / 2;
        }

        #endregion

        /// <summary>
        /// 深度が奇数かを判定
        /// </summary>
        private bool IsOddDeep() => (Deep & 1) != 0;

        /// <summary>
        /// ノードを初期化
        /// </summary>
        public void CreateNodes()
        {
            // ==> Devided?
            if (Nodes != null)
            {
                // Already split: returning keeps the existing children and every object they hold.
                return;
            }

            // Children sit one level deeper, so they split on the other axis from this node.
            var nowd = Deep + 1;

            Nodes = new TwoTree<T>[2];
            // Odd depth cuts across x into left and right halves, even depth cuts across y.
            // Nodes[0] is always the half with the smaller coordinate, which the insertion and
            // pairing code rely on.
            if (IsOddDeep())
            {
                // The right half takes the remainder, so with an odd width it is one unit wider;
                // for Width 7 the children span 0..3 and 3..7.
                var x = Area.Width / 2;
                Nodes[0] = new TwoTree<T>
                  (this, new RectangleLClass(Area.X, Area.Y, x, Area.Height), nowd);
                Nodes[1] = new TwoTree<T>
                  (this, new RectangleLClass(xCenter, Area.Y, Area.Width - x, Area.Height), nowd);
            }
            else
            {
                // As on x, the second half takes the remainder: Height 5 gives children of height
                // 2 and 3, and the second child starts at yCenter.
                var y = Area.Height / 2;
                Nodes[0] = new TwoTree<T>
                  (this, new RectangleLClass(Area.X, Area.Y, Area.Width, y), nowd);
                Nodes[1] = new TwoTree<T>
                  (this, new RectangleLClass(Area.X, yCenter, Area.Width, Area.Height - y), nowd);
            }
        }


        void InsertObject(T obj)
        {
            // Objects stored here are never moved, even if CreateNodes later adds children below
            // this node.
            Objects.Add(obj);
        }


        #region 2 members

        /// <summary>
        /// Counts objects inserted through this node, whether they were kept here or passed down to
        /// children. Only AddObject(T, RectangleLClass) changes it.
        /// </summary>
        public int ContainsCount
        {
            get;
            private set;
        }

        #endregion

        #region AddObject

        public override void AddObject(IEnumerable<T> objs)
        {
            foreach (var item in objs)
            {
                AddObject(item);
            }
        }

        /// <summary>
        /// Each item goes to the inherited AddObject(T, long), not to an overload declared in this
        /// class.
        /// </summary>
        public override void AddObject(IEnumerable<T> objs, long addition)
        {
            foreach (var item in objs)
            {
                base.AddObject(item, addition);
            }
        }

        /// <summary>
        /// Converts the area to RectangleLClass and uses the descent logic of the overload below.
        /// </summary>
        public override void AddObject(T obj, RectangleL objArea)
        {
            AddObject(obj, (RectangleLClass)objArea);
        }

        public override void AddObject(T obj, RectangleLClass objArea)
        {
            // Incremented before the depth check, so every node on the object's path, including
            // the node that finally keeps it, counts it.
            var nowCont = ContainsCount;
            ContainsCount = nowCont + 1;
            // The deepest level has no children to descend into, so the object stays here wherever
            // it lies.
            if (MaxDeep() == Deep)
            {
                InsertObject(obj);
                return;
            }

            if (IsOddDeep())
            {

                // An area ending at or before the center line goes left. With xCenter 4, an area
                // with Right 4 goes to Nodes[0] and one with X 5 goes to Nodes[1]. An area with X
                // 3 and Right 6, or with X exactly 4 and Right above 4, stays at this node.
                if (objArea.Right <= xCenter)
                {
                    // Children are made only when an object must be passed down, so regions that
                    // receive nothing stay unsplit.
                    CreateNodes();
                    Nodes[0].AddObject(obj, objArea);
                }
                else if (objArea.X > xCenter)
                {
                    CreateNodes();
                    Nodes[1].AddObject(obj, objArea);
                }
                else // duplicated
                {
                    // Objects that fit neither half stay here, so the pairing code must also match
                    // them against every object below this node.
                    InsertObject(obj);
                }
            }
            else
            {
                // Even depth applies the same rule on y, using Bottom and Y against yCenter.
                if (objArea.Bottom <= yCenter)
                {
                    CreateNodes();
                    Nodes[0].AddObject(obj, objArea);
                }
                else if (objArea.Y > yCenter)
                {
                    CreateNodes();
                    Nodes[1].AddObject(obj, objArea);
                }
                else // duplicated
                {
                    InsertObject(obj);
                }
            }
        }

        #endregion

        #region 3 members

        /// <summary>
        /// 保持しているオブジェクトを出力します。
        /// </summary>
        public List<T> Objects
        {
            get;
            private set;
        }

        /// <summary>
        /// Either null or exactly two children. It hides the inherited Nodes member, so code
        /// holding this object as the base type sees that member rather than this array.
        /// </summary>
        new public TwoTree<T>[] Nodes
        {
            get;
            private set;
        }

        /// <summary>
        /// TWT全体の領域を取得します。
        /// </summary>
        public RectangleLClass Area
        {
            get;
            private set;
        }

        /// <summary>
        /// この木の深度を出力します。
        /// </summary>
        public int Deep
        {
            get;
            private set;
        }

        /// <summary>
        /// 親ノードを取得
        /// </summary>
        public TwoTree<T> Parent
        {
            get;
            private set;
        }

        #endregion

        #region BruteForce

        /// <summary>
        /// 総当たりを行い、指定したアクションを実行します。
        /// </summary>
        public override void BruteForce(Action<T, T> func)
        {
            // Shared with ApplyAll: it holds the ancestor object that ApplyAll pairs with each
            // object below, and must be set before each ApplyAll call.
            var vec = default(T);

            void ApplyAll(TwoTree<T> tree)
            {
                foreach (var obj in tree.Objects)
                {
                    func(vec, obj);
                }
                if (tree.Nodes != null)
                {
                    foreach (var node in tree.Nodes)
                    {
                        ApplyAll(node);
                    }
                }
            }

            // Calls func once for each unordered pair of objects that either share a node or sit
            // on an ancestor–descendant path, with the ancestor's object first. Objects in sibling
            // subtrees are never paired, because each passed a test placing it wholly in a
            // different half. For example, a node holding A and B with a child holding C gives
            // (A,B), (A,C) and (B,C).
            void BruteForceNode(TwoTree<T> tree)
            {
                // j starts after i, so each pair within a node is visited once and no object is
                // paired with itself.
                for (int i = 0; i < tree.Objects.Count; i++)
                {
                    for (int j = i + 1; j < tree.Objects.Count; j++)
                    {
                        func(tree.Objects[i], tree.Objects[j]);
                    }
                }
                if (tree.Nodes == null)
                {
                    return;
                }
                foreach (var obj in tree.Objects)
                {
                    vec = obj;
                    foreach (var node in tree.Nodes)
                    {
                        ApplyAll(node);
                    }
                }
                foreach (var node in tree.Nodes)
                {
                    BruteForceNode(node);
                }
            }

            BruteForceNode(this);
        }

        /// <summary>
        /// 総当たりを行い、指定した関数がtrueを返したときに即座に戻ります。
        /// </summary>
        public override void BruteForce(Func<T, T, bool> func)
        {
            // Uses the same traversal and argument order as the Action overload, but the first
            // true returned by func unwinds every level of recursion, and no further calls are
            // made.
            var vec = default(T);

            bool SearchAll(TwoTree<T> tree)
            {
                foreach (var obj in tree.Objects)
                {
                    if (func(vec, obj))
                    {
                        return true;
                    }
                }
                if (tree.Nodes != null)
                {
                    foreach (var node in tree.Nodes)
                    {
                        if (SearchAll(node))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            bool SearchNode(TwoTree<T> tree)
            {
                for (int i = 0; i < tree.Objects.Count; i++)
                {
                    for (int j = i + 1; j < tree.Objects.Count; j++)
                    {
                        if (func(tree.Objects[i], tree.Objects[j]))
                        {
                            return true;
                        }
                    }
                }
                if (tree.Nodes == null)
                {
                    return false;
                }
                foreach (var obj in tree.Objects)
                {
                    vec = obj;
                    foreach (var node in tree.Nodes)
                    {
                        if (SearchAll(node))
                        {
                            return true;
                        }
                    }
                }
                foreach (var node in tree.Nodes)
                {
                    if (SearchNode(node))
                    {
                        return true;
                    }
                }
                return false;
            }

            SearchNode(this);
        }

        /// <summary>
        /// 総当たりを1対1で行い、指定したアクションを実行します。
        /// </summary>
        /// <param name="other">つりあわせの対象</param>
        public void BruteForce(TwoTree<T> other, Action<T, T> func)
        {
            // The pairing below matches Nodes[i] of one tree with Nodes[i] of the other, and these
            // cover the same region only when both roots split the same area.
            if (this.Area != other.Area)
            {
                throw new Exception("The area should be same.");
            }

            var vec = default(T);

            void ApplyAll(TwoTree<T> tree)
            {
                foreach (var obj in tree.Objects)
                {
                    func(vec, obj);
                }
                if (tree.Nodes != null)
                {
                    foreach (var node in tree.Nodes)
                    {
                        ApplyAll(node);
                    }
                }
            }

            // Pairs objects of a and b held at matching nodes, and objects at one node with every
            // descendant of its counterpart on the other side. The object from the shallower node
            // comes first, so when a is deeper an object of other is the first argument and one of
            // this tree the second.
            void BruteForcePair(TwoTree<T> a, TwoTree<T> b)
            {
                for (int i = 0; i < a.Objects.Count; i++)
                {
                    for (int j = 0; j < b.Objects.Count; j++)
                    {
                        func(a.Objects[i], b.Objects[j]);
                    }
                }
                if (a.Nodes != null)
                {
                    foreach (var obj in b.Objects)
                    {
                        vec = obj;
                        foreach (var node in a.Nodes)
                        {
                            ApplyAll(node);
                        }
                    }
                }
                if (b.Nodes != null)
                {
                    foreach (var obj in a.Objects)
                    {
                        vec = obj;
                        foreach (var node in b.Nodes)
                        {
                            ApplyAll(node);
                        }
                    }
                }
                // Recursion needs both sides split. If only one side is split, its descendants
                // were already paired with the other side's objects above.
                if (a.Nodes != null && b.Nodes != null)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        BruteForcePair(a.Nodes[i], b.Nodes[i]);
                    }
                }
            }

            BruteForcePair(this, other);
        }

        /// <summary>
        /// 総当たりを1対1で行い、指定した関数がtrueを返したときに即座に戻ります。
        /// </summary>
        /// <param name="other">つりあわせの対象</param>
        public void BruteForce(TwoTree<T> other, Func<T, T, bool> func)
        {
            // Same pairing as the Action overload, except that other's descendants are checked
            // before this tree's, and the search stops at the first true.
            if (this.Area != other.Area)
            {
                throw new Exception("The area should be same.");
            }

            var vec = default(T);

            bool SearchAll(TwoTree<T> tree)
            {
                foreach (var obj in tree.Objects)
                {
                    if (func(vec, obj))
                    {
                        return true;
                    }
                }
                if (tree.Nodes != null)
                {
                    foreach (var node in tree.Nodes)
                    {
                        if (SearchAll(node))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            bool SearchPair(TwoTree<T> a, TwoTree<T> b)
            {
                for (int i = 0; i < a.Objects.Count; i++)
                {
                    for (int j = 0; j < b.Objects.Count; j++)
                    {
                        if (func(a.Objects[i], b.Objects[j]))
                        {
                            return true;
                        }
                    }
                }
                if (b.Nodes != null)
                {
                    foreach (var obj in a.Objects)
                    {
                        vec = obj;
                        foreach (var node in b.Nodes)
                        {
                            if (SearchAll(node))
                            {
                                return true;
                            }
                        }
                    }
                }
                if (a.Nodes != null)
                {
                    foreach (var obj in b.Objects)
                    {
                        vec = obj;
                        foreach (var node in a.Nodes)
                        {
                            if (SearchAll(node))
                            {
                                return true;
                            }
                        }
                    }
                }
                if (a.Nodes == null || b.Nodes == null)
                {
                    return false;
                }
                for (int i = 0; i < 2; i++)
                {
                    if (SearchPair(a.Nodes[i], b.Nodes[i]))
                    {
                        return true;
                    }
                }
                return false;
            }

            SearchPair(this, other);
        }
        #endregion

        #region GetHits

        /// <summary>
        /// 小領域との当たり判定をします。
        /// </summary>
        public override IEnumerable<T> GetHits(long x, long y)
        {
            var ret = new List<T>();

            // Collects objects from every node whose area contains (x, y) and skips whole subtrees
            // that do not. The objects' own areas are not tested, so results can include objects
            // that do not cover the point.
            void SearchPoint(TwoTree<T> tree)
            {
                if (!tree.Area.Contains(x, y))
                {
                    return;
                }
                ret.AddRange(tree.Objects);
                if (tree.Nodes == null)
                {
                    return;
                }
                for (int i = 0; i < tree.Nodes.Length; i++)
                {
                    SearchPoint(tree.Nodes[i]);
                }
            }

            SearchPoint(this);
            return ret;
        }

        public IEnumerable<T> GetHits(PointL p1, PointL p2)
        {
            var ret = new List<T>();

            // Orders the corners so the query has non-negative size: p1 (5,2) and p2 (1,8) give X
            // 1, Y 2, width 4 and height 6.
            var sx = p1.X < p2.X ? p1.X : p2.X;
            var sy = p1.Y < p2.Y ? p1.Y : p2.Y;

            var ex = p1.X > p2.X ? p1.X : p2.X;
            var ey = p1.Y > p2.Y ? p1.Y : p2.Y;

            var area = new RectangleLClass(sx, sy, (ex - sx), (ey - sy));

            // Same pruning as the point search, using IsHit between each node's area and the query
            // rectangle.
            void SearchArea(TwoTree<T> tree)
            {
                if (!tree.Area.IsHit(area))
                {
                    return;
                }
                ret.AddRange(tree.Objects);
                if (tree.Nodes == null)
                {
                    return;
                }
                for (int i = 0; i < tree.Nodes.Length; i++)
                {
                    SearchArea(tree.Nodes[i]);
                }
            }

            SearchArea(this);
            return ret;
        }
        #endregion

        /// <summary>
        /// 領域を取得します。
        /// </summary>
        public List<Utility.Pair<PointL, PointL>> GetGrid()
        {
            return GetGrid(0);
        }

        public List<Utility.Pair<PointL, PointL>> GetGrid(long addtion)
        {
            var ret = new List<Utility.Pair<PointL, PointL>>();
            var areaOutlines = Area.GetOutlines();

            // Joins each outline point to the next and the last point back to the first, so n
            // points give n segments forming a closed loop.
            for (int i = 0; i < areaOutlines.Length; i++)
            {
                int i2 = i + 1 < areaOutlines.Length ? i + 1 : 0;
                ret.Add(new Utility.Pair<PointL, PointL>(
                    areaOutlines[i], areaOutlines[i2]));
            }

            foreach (var obj in Objects)
            {
                // Each stored object's area goes through ToMargin with the negated addition before
                // its outline is taken.
                var l = obj.GetArea().ToMargin(-addtion).GetOutlines();
                for (int i = 0; i < l.Length; i++)
                {
                    int i2 = i + 1 < l.Length ? i + 1 : 0;
                    ret.Add(new Utility.Pair<PointL, PointL>(l[i], l[i2]));
                }
            }

            if (Nodes != null)
            {
                foreach (var node in Nodes)
                {
                    // Children append their own borders and objects, so the list follows preorder:
                    // a node's segments come before those of its subtrees.
                    ret.AddRange(node.GetGrid(addtion));
                }
            }

            return ret;
        }

        /// <summary>
        /// デバッグ
        /// </summary>
        public List<string> Dump()
        {
            // Forces a full split to depth 8 before dumping, so this call changes the tree and
            // later walks visit every node.
            test();

            var ret = new List<string>();

            // Writes one line per node in preorder: one dash per depth level, then that node's
            // object count. For example, a depth-2 node holding 3 objects gives "--3".
            void DumpNode(TwoTree<T> tree)
            {
                var line = string.Empty;
                for (int i = 0; i < tree.Deep; i++)
                {
                    line = line + "-";
                }
                line = line + tree.Objects.Count.ToString();
                ret.Add(line);
                if (tree.Nodes == null)
                {
                    return;
                }
                for (int i = 0; i < tree.Nodes.Length; i++)
                {
                    DumpNode(tree.Nodes[i]);
                }
            }

            DumpNode(this);

            return ret;
        }

        /// <summary>
        /// Creates children in every node above depth 8, which from a root at depth 0 gives 511
        /// nodes in all. Objects already stored keep their places.
        /// </summary>
        public void test()
        {
            if (Deep == MaxDeep())
            {
                return;
            }
            if (Nodes == null)
            {
                CreateNodes();
            }
            Nodes[0].test();
            Nodes[1].test();
        }

    }
}
