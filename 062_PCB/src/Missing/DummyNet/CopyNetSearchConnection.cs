using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Finds the net copied objects take from the objects they are placed against, in the form of
    /// PasteNetSearchConnection (CopyDummyNet).
    /// </summary>
    public class CopyNetSearchConnection
    {
        private readonly IPCBDataCore Window;
        private readonly AbstractData[] Targets;
        private readonly DataSource Source;

        public CopyNetSearchConnection(IPCBDataCore window, IEnumerable<AbstractData> targets, DataSource data_source)
        {
            Window = window;
            Targets = targets.ToArray();
            Source = data_source;
        }

        /// <summary>The connections the copied objects make where they are placed.</summary>
        public ConnectionCollection GetForPlace()
        {
            if (!Targets.Any()) return new ConnectionCollection(null);
            return new PasteNetSearchConnection(Window, Targets, Source).Get();
        }

        /// <summary>
        /// The one connection of a recorded placement or route: the first the copied objects make, or null when they
        /// make none.
        /// </summary>
        public Connection GetForConnectioninfo(ConnectionInfo info)
        {
            return info == null ? null : GetForPlace().Get().FirstOrDefault();
        }
    }
}
