using Renrano.Data.PCB;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// A set of objects that touch each other and so carry one net.
    /// </summary>
    public class ConnectionGroup : IEnumerable<AbstractData>
    {
        private readonly List<AbstractData> _items;

        public ConnectionGroup(IEnumerable<AbstractData> items)
        {
            _items = new List<AbstractData>(items);
        }

        /// <summary>
        /// True when the object touches any member of the group.
        /// </summary>
        public bool IsHit(AbstractData data, HitJudge hit_judge)
        {
            return _items.Any(p => hit_judge.IsHit(p, data));
        }

        /// <summary>
        /// Splits the objects into groups of objects that touch each other, directly or through
        /// other members. With for_old_net_merge the hit judge's old net merge check is used.
        /// </summary>
        public static IEnumerable<ConnectionGroup> Merge(IEnumerable<AbstractData> objects, HitJudge hit_judge, bool for_old_net_merge)
        {
            var rest = objects.Distinct().ToList();
            var result = new List<ConnectionGroup>();
            while (rest.Count > 0)
            {
                var members = new List<AbstractData>() { rest[0] };
                rest.RemoveAt(0);
                for (int i = 0; i < members.Count; i++)
                {
                    var current = members[i];
                    var hits = rest.Where(p => for_old_net_merge ? hit_judge.IsHitForOldNerMerge(current, p) : hit_judge.IsHit(current, p)).ToList();
                    foreach (var hit in hits)
                    {
                        rest.Remove(hit);
                        members.Add(hit);
                    }
                }
                result.Add(new ConnectionGroup(members));
            }
            return result;
        }

        public IEnumerator<AbstractData> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
