using Renrano.Type;
using Renrano.Utility.Identifier;

namespace Renrano.Data
{
    /// <summary>
    /// A guide line drawn on a schematic sheet for a connection group of the project's connection
    /// information (ConnectionInfo): it shows that pins must be connected. It is not part of the
    /// sheet's data: the project's ConnectionLineManager builds and keeps it, and the draw engine
    /// and the selectors ask the manager for the lines of a sheet.
    /// </summary>
    public abstract class DrawingConnectionLineBase : AbstractData
    {
        protected DrawingConnectionLineBase()
        {
        }

        protected DrawingConnectionLineBase(int id, string connected_group_name, PointL start, PointL end) : base(id)
        {
            ConnectedGroupName = connected_group_name;
            LineStartPoint = start;
            LineEndPoint = end;
        }

        public string ConnectedGroupName { get; set; }

        public PointL LineStartPoint { get; set; }

        public PointL LineEndPoint { get; set; }

        public override ItemType ObjectType => ItemType.ConnectionLine;

        public override PointL CenterPoint() => new PointL((LineStartPoint.X + LineEndPoint.X) / 2, (LineStartPoint.Y + LineEndPoint.Y) / 2);

        public override void Move(long moveX, long moveY)
        {
            LineStartPoint = new PointL(LineStartPoint.X + moveX, LineStartPoint.Y + moveY);
            LineEndPoint = new PointL(LineEndPoint.X + moveX, LineEndPoint.Y + moveY);
            _doRecalcArea = true;
        }

        protected override void RecalcArea()
        {
            base.RecalcArea();
            long x1 = System.Math.Min(LineStartPoint.X, LineEndPoint.X), x2 = System.Math.Max(LineStartPoint.X, LineEndPoint.X);
            long y1 = System.Math.Min(LineStartPoint.Y, LineEndPoint.Y), y2 = System.Math.Max(LineStartPoint.Y, LineEndPoint.Y);
            _cachedGetArea_Coordinate = new RectangleLClass(x1, y1, x2 - x1, y2 - y1);
            _cachedGetArea_Shape = new RectangleLClass(x1, y1, x2 - x1, y2 - y1);
        }

        public override EntityHash CreateHash() => new EntityHash
        {
            v1 = $"connectionline:cp={CenterPoint()}",
            v2 = $"connectionline:p1={LineStartPoint},p2={LineEndPoint}",
            v3 = $"connectionline:p1={LineStartPoint},p2={LineEndPoint},group={ConnectedGroupName}",
        };
    }

    /// <summary>
    /// A guide line between two pins of one group on the same sheet.
    /// </summary>
    public class DrawingConnectionLineForNonCrossSheet : DrawingConnectionLineBase
    {
        public DrawingConnectionLineForNonCrossSheet()
        {
        }

        public DrawingConnectionLineForNonCrossSheet(string connected_group_name, PointL start, PointL end)
            : this(IDManager.Instance.GetUniqueID(), connected_group_name, start, end)
        {
        }

        public DrawingConnectionLineForNonCrossSheet(int id, string connected_group_name, PointL start, PointL end)
            : base(id, connected_group_name, start, end)
        {
        }

        public override AbstractData Clone(bool refreshID)
            => new DrawingConnectionLineForNonCrossSheet(refreshID ? IDManager.Instance.GetUniqueID() : ID, ConnectedGroupName, LineStartPoint, LineEndPoint);
    }

    /// <summary>
    /// A guide line from a pin whose group goes on on another sheet to a label with the group's
    /// name (ConnectedGroupNameObject) at the line's end. The draw engine sets the label's font,
    /// size and colour from the sheet's settings when it draws it.
    /// </summary>
    public class DrawingConnectionLineForCrossSheet : DrawingConnectionLineBase
    {
        public DrawingConnectionLineForCrossSheet()
        {
        }

        public DrawingConnectionLineForCrossSheet(string connected_group_name, PointL start, PointL end)
            : this(IDManager.Instance.GetUniqueID(), connected_group_name, start, end)
        {
        }

        public DrawingConnectionLineForCrossSheet(int id, string connected_group_name, PointL start, PointL end)
            : base(id, connected_group_name, start, end)
        {
        }

        /// <summary>
        /// The group name, placed at the line's end point.
        /// </summary>
        public Text ConnectedGroupNameObject
            => _connected_group_name_object ?? (_connected_group_name_object = new Text { Content = ConnectedGroupName, PointX = LineEndPoint.X, PointY = LineEndPoint.Y });

        private Text _connected_group_name_object;

        public override void Move(long moveX, long moveY)
        {
            base.Move(moveX, moveY);
            _connected_group_name_object = null;
        }

        public override AbstractData Clone(bool refreshID)
            => new DrawingConnectionLineForCrossSheet(refreshID ? IDManager.Instance.GetUniqueID() : ID, ConnectedGroupName, LineStartPoint, LineEndPoint);
    }
}
