/*
 * Narrows ConnectionByConnectionInfo to place-time connection info and adds no behavior of its
 * own.
 */
using Renrano.Command;
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Bootstrap;
using Renrano.Utility;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class ConnectionByPlace : ConnectionByConnectionInfo
    {
        /// <summary>
        /// Typing the parameter as ConnectionInfoWhenPlace is the only difference; all arguments go
        /// unchanged to the base constructor.
        /// </summary>
        public ConnectionByPlace(NeighborObjects neighbor_objects, DummyNetObjects target, ConnectionInfoWhenPlace connection_info) : base(neighbor_objects, target, connection_info) { }
    }
}
