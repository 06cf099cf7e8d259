using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// The objects a net connection measures its distances and intersections against (PasteNetSearchConnection makes it
    /// from the pasted source): the source objects of the source net, as the paste form of NetConnection takes them.
    /// </summary>
    public class NeighborObjects
    {
        private readonly List<AbstractData> _objects;

        public NeighborObjects(IPCBDataCore window, IEnumerable<AbstractData> source, string netName)
        {
            NetName = netName;
            _objects = source.Where(p => TargetType.IsSourceNet(p)).ToList();
        }

        /// <summary>The net of the source.</summary>
        public string NetName { get; }

        public IEnumerable<AbstractData> Get() => _objects;
    }
}
