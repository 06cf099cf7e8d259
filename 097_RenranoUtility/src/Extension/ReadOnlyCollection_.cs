/*
 * Reads the last or second-to-last element of a read-only int list, returning -1 when the list has
 * fewer than one or two elements respectively.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static class ReadOnlyCollection_
    {
        public static int GetTailIndex(this ReadOnlyCollection<int> target) {
            if (target.Count == 0)
            {
                return -1;
            }
            return target[target.Count - 1];
        }

        public static int GetPreTailIndex(this ReadOnlyCollection<int> target) {
            if (target.Count <= 1)
            {
                return -1;
            }
            return target[target.Count - 2];
        }
    }
}
