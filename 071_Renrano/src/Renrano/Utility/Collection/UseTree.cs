/*
 * Static helpers that choose the spatial structure by object count. A single tree is a
 * DivisionedSpace above COUNT objects and a TwoTree otherwise. Pairwise checks between two sets
 * use HALF_COUNT per side as the threshold. When no area is given, it is built with
 * MaximalAreaBuilder from the areas of all objects involved.
 */
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Collection
{
    public class UseTree<T> : DivisionedSpace<T> where T : class, IGetArea
    {
        public const int COUNT = 400;
        public const int HALF_COUNT = 200;
        protected UseTree(RectangleL area) : base(area) { }
        protected UseTree(RectangleL area, IEnumerable<T> objs) : base(area, objs) { }
        /// <summary>
        /// Builds the area from the objects, then builds and fills the tree; 400 objects still get
        /// a TwoTree, 401 a DivisionedSpace.
        /// </summary>
        public static AbstractTree<T> CreateTree(List<T> objs)
        {
            var amb = new MaximalAreaBuilder();
            foreach (var item in objs)
                amb.AddArea(item.GetArea());
            return CreateTree(objs.Count, amb.Build(), objs);
        }
        public static AbstractTree<T> CreateTree(int objCount, RectangleL area)
        {
            if (objCount > COUNT)
                return new DivisionedSpace<T>(area);
            else
                return new TwoTree<T>(area);
        }
        public static AbstractTree<T> CreateTree(int objCount, RectangleL area, IEnumerable<T> objs)
        {
            if (objCount > COUNT)
                return new DivisionedSpace<T>(area, objs);
            else
                return new TwoTree<T>(area, objs);
        }
        public static void BruteForce(IEnumerable<T> l, IEnumerable<T> r, Func<T, T, bool> func)
        {
            var amb = new MaximalAreaBuilder();
            foreach (var item in l.Concat(r))
                amb.AddArea(item.GetArea());
            BruteForce(l, r, amb.BuildClass(), func);
        }
        /// <summary>
        /// Uses TwoTrees when either side has fewer than 200 objects, for example 150 against 500.
        /// A side that is an ITwoTreeHost supplies its tree through CreateTwoTree_orCache, and only
        /// the sides without one get a new tree.
        /// </summary>
        public static void BruteForce(IEnumerable<T> l, IEnumerable<T> r, RectangleLClass area, Func<T, T, bool> func)
        {
            if (l.Count() < HALF_COUNT || r.Count() < HALF_COUNT)
            {
                TwoTree<T> treeL = null;
                TwoTree<T> treeR = null;
                if (l is ITwoTreeHost<T> hostL)
                    treeL = hostL.CreateTwoTree_orCache(area);
                if (r is ITwoTreeHost<T> hostR)
                    treeR = hostR.CreateTwoTree_orCache(area);
                treeL = treeL ?? new TwoTree<T>(area, l);
                treeR = treeR ?? new TwoTree<T>(area, r);
                treeL.BruteForce(treeR, func);
            }
            else
            {
                var treeL = new DivisionedSpace<T>((RectangleL)area, l);
                var treeR = new DivisionedSpace<T>((RectangleL)area, r);
                treeL.BruteForce(treeR, func);
            }
        }
        public static void BruteForce(IEnumerable<T> l, IEnumerable<T> r, Action<T, T> func)
        {
            var amb = new MaximalAreaBuilder();
            foreach (var item in l.Concat(r))
            {
                var a = item.GetArea();
                amb.AddArea(a);
            }
            BruteForce(l, r, amb.BuildClass(), func);
        }
        /// <summary>
        /// DivisionedSpaces are used only when both sides have at least 200 objects. Otherwise both
        /// sides get new TwoTrees, with no use of a host's cache as in the Func overload.
        /// </summary>
        public static void BruteForce(IEnumerable<T> l, IEnumerable<T> r, RectangleLClass area, Action<T, T> func)
        {
            if (l.Count() >= HALF_COUNT && r.Count() >= HALF_COUNT)
            {
                var treeL = new DivisionedSpace<T>((RectangleL)area, l);
                var treeR = new DivisionedSpace<T>((RectangleL)area, r);
                treeL.BruteForce(treeR, func);
            }
            else
            {
                var treeL = new TwoTree<T>(area, l);
                var treeR = new TwoTree<T>(area, r);
                treeL.BruteForce(treeR, func);
            }
        }
    }
}
