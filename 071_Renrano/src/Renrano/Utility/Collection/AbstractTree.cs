/*
 * Abstract base for spatial collections of objects that report an area. Subclasses store each
 * object under a rectangle, list candidate pairs for brute-force checks and answer point hit
 * queries. The single-object AddObject overloads here only work out that rectangle and pass it on,
 * applying ToMargin with the negated addition only when the addition is non-zero.
 */
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public abstract class AbstractTree<T> where T : class, IGetArea
    {
        public abstract void AddObject(IEnumerable<T> objs);
        public abstract void AddObject(IEnumerable<T> objs, long addition);
        public void AddObject(T obj) => AddObject(obj, obj.GetArea());
        public void AddObject(T obj, long addition)
        {
            var area = obj.GetArea();
            if (addition != 0)
                area = area.ToMargin(-addition);
            AddObject(obj, area);
        }
        public abstract void AddObject(T obj, RectangleL objArea);
        public abstract void AddObject(T obj, RectangleLClass objArea);
        public abstract void BruteForce(Action<T, T> func);
        public abstract void BruteForce(Func<T, T, bool> func);
        public abstract IEnumerable<T> GetHits(long x, long y);
    }
}
