/*
 * A process-wide set of net names, shared by all windows and threads; Add ignores duplicates and
 * Clear empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public static class SkipNetName
    {
        private static HashSet<string> _set = new HashSet<string>();

        public static void Add(string netname)
        {
            _set.Add(netname);
        }

        public static void Clear()
        {
            _set.Clear();
        }

        public static bool Contains(string netname)
        {
            return _set.Contains(netname);
        }
    }
}
