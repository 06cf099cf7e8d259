using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// What a dummy net job records about the connection being made (the board and the point it is
    /// made at); the route and place kinds below tell the two jobs apart.
    /// </summary>
    public class ConnectionInfo
    {
        protected IPCBDataCore Window;

        protected PointLClass Point;

        public ConnectionInfo(IPCBDataCore window, PointLClass point = null)
        {
            Window = window;
            Point = point;
        }

        public override bool Equals(object obj)
        {
            return obj is ConnectionInfo other && other.GetType() == GetType() && other.Window == Window && Equals(other.Point, Point);
        }

        public override int GetHashCode()
        {
            return (Window?.GetHashCode() ?? 0) ^ (Point?.GetHashCode() ?? 0);
        }
    }

    /// <summary>
    /// The connection recorded while a part is placed.
    /// </summary>
    public class ConnectionInfoWhenPlace : ConnectionInfo
    {
        public ConnectionInfoWhenPlace(IPCBDataCore window, PointLClass point = null) : base(window, point) { }
    }
}
