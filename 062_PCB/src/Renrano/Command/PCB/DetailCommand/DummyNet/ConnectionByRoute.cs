
/*
 * Only narrows the connection info given to the base class to ConnectionInfoWhenRoute.
 */
namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class ConnectionByRoute : ConnectionByConnectionInfo
    {
        /// <summary>
        /// The empty body leaves all setup to the base constructor.
        /// </summary>
        public ConnectionByRoute(NeighborObjects neighbor_objects, DummyNetObjects target, ConnectionInfoWhenRoute connection_info) : base(neighbor_objects, target, connection_info)
        {
        }
    }
}
