/*
 * Holds DesignRule objects in a list that grows through Add and is enumerated in insertion order.
 * The generic and non-generic enumerators both walk that same list.
 */
using System.Collections;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public class DRCollection : IEnumerable<DesignRule>
    {
        private List<DesignRule> _dr_collection = new();

        public DRCollection()
        {
            _dr_collection = new();
        }

        public void Add(DesignRule design_rule)
        {
            _dr_collection.Add(design_rule);
        }
        public IEnumerator<DesignRule> GetEnumerator()
        {
            return _dr_collection.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
