using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Finds the old (real) net a group of connected objects merges back into (OldNetMerge): the first connection
    /// the group makes with objects of a net that is neither dummy nor empty, in the form of PasteNetSearchConnection.
    /// </summary>
    public class OldNetMergeSearchConnection
    {
        private readonly IPCBDataCore Window;
        private readonly AbstractData[] Group;
        private readonly DataSource Source;

        public OldNetMergeSearchConnection(IPCBDataCore window, IEnumerable<AbstractData> group, DataSource data_source)
        {
            Window = window;
            Group = group.ToArray();
            Source = data_source;
        }

        /// <summary>The connection to the old net, or null when the group touches none.</summary>
        public Connection Get()
        {
            if (!Group.Any()) return null;
            return new PasteNetSearchConnection(Window, Group, Source).Get().Get()
                .FirstOrDefault(p => !p.Get().Item1.IsDummyNetOrEmptyNet());
        }
    }
}
