/*
 * Indexes objects that have an area by delegating storage and lookups to AllNeedDivisionedSpace,
 * and runs pairwise callbacks over objects that share a division. Adding goes through _keys first,
 * so each distinct object is added to the division structure at most once. The single-space
 * BruteForce overloads pair objects within each division, and the cross-space overloads pair
 * objects by division index through make_dic. The Func overloads stop at the first pair for which
 * the callback returns true.
 */
using Renrano.Data.Collection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Collection
{
    public class DivisionedSpace<T> : AbstractTree<T> where T : class,IGetArea
    {
        /// <summary>
        /// Every add, hit query and brute-force pass reads from or writes to this structure.
        /// </summary>
        private AllNeedDivisionedSpace<T> _all_need_divisioned_space;
        /// <summary>
        /// Keys come from _keys.Count after insertion, so the first distinct object is stored under
        /// 1, the second under 2, and so on.
        /// </summary>
        private Dictionary<long, T> _objects = new Dictionary<long, T>();
        /// <summary>
        /// Rejects repeats, so an object given twice is placed in the divisions only once.
        /// </summary>
        private HashSet<T> _keys = new HashSet<T>();

        public DivisionedSpace(RectangleL area) : base()
        {
            _all_need_divisioned_space = new AllNeedDivisionedSpace<T>(AllNeedDivisionedSpace<T>.BIG, area, 0);
        }

        public DivisionedSpace(RectangleL area, IEnumerable<T> objs) : this(area) 
        {
            _all_need_divisioned_space = new AllNeedDivisionedSpace<T>(AllNeedDivisionedSpace<T>.BIG, area, 0);
            AddObject(objs);
        }

        /// <summary>
        /// The addition value goes both to the division structure and to each base-class add.
        /// </summary>
        public DivisionedSpace(RectangleL area, IEnumerable<T> objs, long addition) : this(area) 
        {
            _all_need_divisioned_space = new AllNeedDivisionedSpace<T>(AllNeedDivisionedSpace<T>.BIG, area, addition);
            AddObject(objs, addition);
        }

        public override void AddObject(IEnumerable<T> objs)
        {
            foreach(var obj in objs)
            {
                AddObject(obj);
            }
        }

        /// <summary>
        /// Unlike the overload above, each object goes to the base class's add together with the
        /// addition value.
        /// </summary>
        public override void AddObject(IEnumerable<T> objs, long addition)
        {
            foreach(var obj in objs)
            {
                base.AddObject(obj, addition);
            }
        }

        public override void AddObject(T obj, RectangleL objArea)
        {
            AddObject(obj, objArea);
        }

        public override void AddObject(T obj, RectangleLClass objArea)
        {
            // HashSet.Add returns false for an object already present, so a repeated add changes
            // nothing.
            var cond = _keys.Add(obj);
            // The break makes this loop run at most once, so it acts as an if.
            while (cond)
            {
                _objects[_keys.Count] = obj;
                _all_need_divisioned_space.Add(obj, objArea);
                break;
            }
        }

        public override void BruteForce(Action<T, T> func)
        {
            foreach (var divd in _all_need_divisioned_space.ObjectsDic)
            {
                if (divd is null)
                {
                    continue;
                }
                // Distinct drops repeats only within this one division, so a pair that shares
                // several divisions is passed once for each shared division.
                var objs = new Stack<T>(divd.Distinct());

                if (objs.Count < 2)
                {
                    continue;
                }

                // The loop pops one object and pairs it with every object still on the stack. For
                // example, objects a, b and c give (c,b), (c,a) and then (b,a), and the loop ends
                // when a is popped, so each unordered pair is called once.
                var first = objs.Pop();
                while (objs.Any())
                {
                    foreach(var obj in objs)
                    {
                        func.Invoke(first, obj);
                    }
                    first = objs.Pop();
                }
            }
        }

        /// <summary>
        /// Uses the same traversal as the Action overload, but a true result ends the whole search,
        /// including the divisions not yet visited.
        /// </summary>
        public override void BruteForce(Func<T, T, bool> func)
        {
            foreach (var divd in _all_need_divisioned_space.ObjectsDic)
            {
                if (divd is null)
                {
                    continue;
                }
                var objs = new Stack<T>(divd.Distinct());
                if (objs.Count < 2)
                {
                    continue;
                }

                var first = objs.Pop();
                while (objs.Any())
                {
                    foreach (var obj in objs)
                    {
                        if (func.Invoke(first, obj))
                        {
                            return;
                        }
                    }
                    first = objs.Pop();
                }
            }
        }

        public override IEnumerable<T> GetHits(long x, long y)
        {
            return _all_need_divisioned_space.GetHits(new PointL(x, y));
        }

        public IEnumerable<T> GetHits(PointL p)
        {
            return _all_need_divisioned_space.GetHits(p);
        }

        /// <summary>
        /// Both rectangle overloads pass their edges in left, top, right, bottom order to the
        /// four-coordinate query.
        /// </summary>
        public IEnumerable<T> GetHits(RectangleL obj_area)
        {
            return GetHits(obj_area.Left, obj_area.Top, obj_area.Right, obj_area.Bottom);
        }

        public IEnumerable<T> GetHits(RectangleLClass obj_area)
        {
            return GetHits(obj_area.Left, obj_area.Top, obj_area.Right, obj_area.Bottom);
        }

        public IEnumerable<T> GetHits(long left, long top, long right, long bottom)
        {
            return _all_need_divisioned_space.GetHits(left, top, right, bottom);
        }

        /// <summary>
        /// Each key object is called once with each distinct partner from the other space, because
        /// make_dic gathers partners into a HashSet across all shared division indexes.
        /// </summary>
        public void BruteForce(DivisionedSpace<T> other,Action<T,T> func)
        {
            var dic = make_dic(other);

            foreach(var key in dic.Keys)
            {
                foreach(var value in dic[key])
                {
                    func.Invoke(key, value);
                }
            }
        }

        /// <summary>
        /// Walks the pairs in the same order as the Action overload, but the first true result
        /// stops all further calls.
        /// </summary>
        public void BruteForce(DivisionedSpace<T> other, Func<T, T, bool> func)
        {
            var dic = make_dic(other);

            foreach (var key in dic.Keys)
            {
                foreach (var value in dic[key])
                {
                    if (func.Invoke(key, value))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Divisions are matched by array index only, so both spaces need the same number of
        /// divisions, and otherwise NotSupportedException is thrown. For example, if division 0
        /// holds {a} here and {a, b} in the other space, a maps to {b}, because an object is never
        /// paired with itself.
        /// </summary>
        private Dictionary<T, HashSet<T>> make_dic(DivisionedSpace<T> other)
        {
            var ret = new Dictionary<T, HashSet<T>>();
            var divs = _all_need_divisioned_space.ObjectsDic;
            var others = other._all_need_divisioned_space.ObjectsDic;
            if(divs.Length != others.Length)
            {
                throw new NotSupportedException();
            }
            for (int i = 0; i < divs.Length; i++)
            {
                var divsitem = divs[i];
                var othersitem = others[i];
                if (divsitem is null|| othersitem is null)
                {
                    // A null entry on either side means that index contributes no pairs.
                    continue;
                }
                foreach (var div in divsitem)
                {
                    foreach (var other1 in othersitem)
                    {
                        if (ReferenceEquals(div, other1))
                        {
                            continue;
                        }

                        // A partner found again through another division is absorbed by the
                        // HashSet.
                        if (ret.ContainsKey(div))
                        {
                            ret[div].Add(other1);
                        }
                        else
                        {
                            var hashset = new HashSet<T>() { other1 };
                            ret[div] = hashset;
                        }
                    }
                }
            }
            return ret;
        }

    }
}
