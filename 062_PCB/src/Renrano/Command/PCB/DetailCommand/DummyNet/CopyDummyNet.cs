/*
 * Moves the objects of a dummy or empty net onto a net name found by a connection search, and
 * re-optimizes routing over each moved object's area. Execute checks that the net exists and
 * qualifies, then Implement gathers the net's changeable objects and asks GetCopyNetName for
 * connections. For each target it re-optimizes the old and new nets, then sets the new name. The
 * search uses the dummy-net section's place info, then its route info, and with neither falls back
 * to the search's own placement result.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class CopyDummyNet
    {
        DataSource data_source;
        IPCBDataCore window;

        public CopyDummyNet(IPCBDataCore window, DataSource data_source)
        {
            this.data_source = data_source;
            this.window = window;
        }
        public IEnumerable<string> Execute(string netname)
        {
            var net_object = window.DataManager.Objects.NetObjects;
            // A net that is unknown, or that is neither dummy nor empty, returns
            // OptimizeDummyNet.EMPTY and nothing is changed.
            if (!net_object.ContainsKey(netname)) return OptimizeDummyNet.EMPTY;
            if (netname.IsDummyNetOrEmptyNet()) return Implement(netname);
            return OptimizeDummyNet.EMPTY;
        }

        public ConnectionCollection GetCopyNetName(IEnumerable<AbstractData> targets)
        {
            var ConvertArray = Convert(targets).ToArray();
            // With no changeable targets the collection is built from null rather than an empty
            // array, and no search object is created.
            if (ConvertArray.IsEmpty()) return new ConnectionCollection(null);
            return ExecuteSelectCopyNetName(new CopyNetSearchConnection(window,ConvertArray,data_source),ConvertArray);
        }

        private IEnumerable<string> Implement(string netname)
        {
            var collection = GetCopyNetName(netname);

            foreach (var connection in collection.Get())
            {
                var (new_netname, targets) = connection.Get();
                foreach (var data in targets)
                {
                    // The area is re-optimized for the object's current shared net and then for
                    // the new net, both before SetNetName runs.
                    window.NetMap.ExecuteOptimizeRouteObject(data.SharedNetName, new HashSet<RectangleLClass>() { data.GetArea() });
                    window.NetMap.ExecuteOptimizeRouteObject(new_netname, new HashSet<RectangleLClass>() { data.GetArea() });
                    window.CommandManager.Commands.SetNetName.Exucecute(data.ID, new_netname, false);
                }
            }
            // Returns each connection's new net name in connection order.
            return collection.Get().Select(p => p.Get().Item1);
        }

        private ConnectionCollection GetCopyNetName(string net_name)
        {
            var list = GetNetObjects(net_name).ToList();
            return GetCopyNetName(list);
        }
        private IEnumerable<AbstractData> GetNetObjects(string net_name)
        {
            var data = window.DataManager.Objects.NetObjects.At(net_name).ToArray();
            if (data == null) yield break;
            foreach(var d in Convert(data))
            {
                yield return d;
            }
        }

        private IEnumerable<AbstractData> Convert(IEnumerable<AbstractData> collection)
        {
            foreach (var obj in collection)
            {
                // Objects that TargetType.IsChangeNet rejects are dropped without notice.
                if (TargetType.IsChangeNet(obj)) yield return obj;
            }
        }

        private ConnectionCollection ExecuteSelectCopyNetName(CopyNetSearchConnection c, IEnumerable<AbstractData> targets)
        {
            var info = PlaceCopyNetName(targets);
            // When neither place nor route info exists, the search's placement-based result is
            // used. Otherwise the result holds at most one connection, or none if the search
            // returns null.
            if (info == null) return c.GetForPlace();

            var connection = c.GetForConnectioninfo(info);
            if (connection == null) return new ConnectionCollection(new Connection[0]);
            return new ConnectionCollection(new Connection[] { connection });
        }

        private ConnectionInfo PlaceCopyNetName(IEnumerable<AbstractData> targets)
        {
            ConnectionInfo info = OptimizeDummyNetCommand.GetDummyNetSection(window).GetWhenPlaceInfo();
            // Route info is consulted only when no place info is present.
            if (info == null) info = OptimizeDummyNetCommand.GetDummyNetSection(window).GetWhenRouteInfo();
            return info;
        }
    }
}
