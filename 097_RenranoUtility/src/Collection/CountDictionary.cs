/*
 * Tallies how many times each key has been seen, keeping the counts as dictionary values, and
 * lists keys by how often they occurred. IncCount adds to a count and DecCount lowers it, removing
 * the key once its count reaches zero.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    public class CountDictionary<T>:Dictionary<T,int>
    {
        public void IncCount(IEnumerable<T> objs)
        {
            foreach (var obj in objs)
            {
                this.IncCount(obj);
            }
        }

        public void IncCount(T obj)
        {
            if (!ContainsKey(obj))
            {
                this[obj] = 1;
                return;
            }
            this[obj]++;
        }

        /// <summary>
        /// Absent keys are ignored, so counts changed only through these methods stay at one or
        /// more.
        /// </summary>
        public void DecCount(T obj)
        {
            if (ContainsKey(obj))
            {
                var nv = this[obj] - 1;
                this[obj] = nv;
                if (nv == 0) Remove(obj);
            }
        }

        /// <summary>
        /// These filters are lazy and read the counts at enumeration time.
        /// </summary>
        public IEnumerable<T> ForSingleObjects
        {
            get
            {
                foreach (var k in this.Keys)
                {
                    if (this[k] == 1) yield return k;
                }
            }
        }

        public IEnumerable<T> ForMultiObjects
        {
            get
            {
                foreach (var k in this.Keys)
                {
                    if (this[k] > 1) yield return k;
                }
            }
        }

        /// <summary>
        /// Includes keys whose count is exactly three.
        /// </summary>
        public IEnumerable<T> ForMoreThanThreeObjects
        {
            get
            {
                foreach (var k in this.Keys)
                {
                    if (this[k] >= 3) yield return k;
                }
            }
        }
    }
}
