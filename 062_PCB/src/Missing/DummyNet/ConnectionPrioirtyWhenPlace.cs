using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Picks, among the objects that the placed or routed objects touch, the one whose net they
    /// take: the object of the highest placement priority (ObjectForPlacePriority), the first one
    /// on a tie.
    /// </summary>
    public class ConnectionPrioirtyWhenPlace
    {
        public class ConnectionPriorityWhenPlaceArg
        {
            /// <summary>
            /// The objects the target touches.
            /// </summary>
            public List<AbstractData> TargetCandidateConnections { get; set; }

            /// <summary>
            /// The object that touches them.
            /// </summary>
            public AbstractData Target { get; set; }
        }

        private readonly ObjectPriority _priority = new ObjectForPlacePriority();

        public AbstractData GetHighPriority(IEnumerable<ConnectionPriorityWhenPlaceArg> args)
        {
            AbstractData result = null;
            int best = int.MaxValue;
            foreach (var candidate in args.SelectMany(p => p.TargetCandidateConnections))
            {
                int priority = _priority.GetPriority(candidate);
                if (priority < best)
                {
                    best = priority;
                    result = candidate;
                }
            }
            return result;
        }
    }
}
