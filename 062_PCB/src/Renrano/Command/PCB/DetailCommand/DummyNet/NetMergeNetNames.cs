/*
 * Splits a set of net names into dummy-or-empty names and the rest, keeping input order and
 * duplicates, and exposes both groups.
 */
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class NetMergeNetNames
    {
        private string[] _all;
        private List<string> _fix;
        private List<string> _dummy;

        public NetMergeNetNames(IEnumerable<string> target_netnames)
        {
            _all = target_netnames.ToArray();
            _fix = new List<string>();
            _dummy = new List<string>();

            foreach (var n in _all)
            {
                if (n.IsDummyNetOrEmptyNet())
                {
                    _dummy.Add(n);
                }
                else
                {
                    _fix.Add(n);
                }
            }
        }

        public IEnumerable<string> GetFixNetNames()
        {
            return _fix;
        }

        public IEnumerable<string> GetDummyNetNames()
        {
            return _dummy;
        }

        /// <summary>
        /// True when any name was given, including dummy or empty ones, so it can be true while
        /// GetFixNetNames is empty.
        /// </summary>
        public bool Any()
        {
            return _all.Any();
        }
    }
}
