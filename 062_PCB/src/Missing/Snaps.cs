using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;

// The snap sets the PCB creation and edit modes hand to Environment.CustomSnap (in the form of PlacementSnap and
// LambdaPCBCustomSnap): the shape modes snap to every object of the board, the net modes to the objects that carry a
// net, the placement modes to net objects or connection points, and the copper outline edit to the vertices of the
// edited outline.
namespace Renrano.Command.PCB
{
    /// <summary>Snaps to every object of the board.</summary>
    public class ShapeSnap : AbstractPCBCustomSnap
    {
        public ShapeSnap(IPCBDataCoreInfo window) : base(window)
        {
            Reload();
        }

        protected override IEnumerable<AbstractData> Obejcts => _window.DataManager?.Objects.Objects;
    }

    /// <summary>Snaps to the objects that carry a net (routes, pads, vias, coppers, connection points).</summary>
    public class ChooseNetSnap : AbstractPCBCustomSnap
    {
        public ChooseNetSnap(IPCBDataCoreInfo window) : base(window)
        {
            Reload();
        }

        protected override IEnumerable<AbstractData> Obejcts => _window.DataManager?.Objects.Objects.Where(a => !string.IsNullOrEmpty(a.SharedNetName));
    }

    /// <summary>Snaps a placed object to the objects that carry a net.</summary>
    public class PlacementNetObjectSnap : ChooseNetSnap
    {
        public PlacementNetObjectSnap(IPCBDataCoreInfo window) : base(window)
        {
        }
    }

    /// <summary>Snaps a placed object to the connection points of the board.</summary>
    public class PlacementConnectionPointSnap : AbstractPCBCustomSnap
    {
        public PlacementConnectionPointSnap(IPCBDataCoreInfo window) : base(window)
        {
            Reload();
        }

        protected override IEnumerable<AbstractData> Obejcts => _window.DataManager?.Objects.ConnectionPoints;
    }

    /// <summary>
    /// Snaps to the vertices of the outline being edited (TargetID), and tells which vertex the last snapped point is.
    /// </summary>
    public class EditCopperOutlineSnap : AbstractPCBCustomSnap
    {
        public EditCopperOutlineSnap(IPCBDataCoreInfo window, int targetID) : base(window)
        {
            TargetID = targetID;
            Reload();
        }

        public int TargetID { get; }

        /// <summary>The outline the last point snapped to; -1 when it snapped to none.</summary>
        public int SnappingVoidID { get; private set; } = -1;

        /// <summary>The vertex of the outline at the last snapped point; -1 when none is there.</summary>
        public int SnappingVertexIndex { get; private set; } = -1;

        public long SnappingX { get; private set; }

        public long SnappingY { get; private set; }

        private AbstractData Target => _window.DataManager != null && _window.DataManager.Objects.ContainsKey(TargetID) ? _window.DataManager.Objects[TargetID] : null;

        protected override IEnumerable<AbstractData> Obejcts => Target == null ? Enumerable.Empty<AbstractData>() : new[] { Target };

        public override PointL GetSnapedPoint(PointLClass snapstep, PointLClass snapOffset, Point oldMousePoint, PointLClass oldOffset, double oldScale, int height, PointLClass nowPoint, PointLClass noneSnapedPoint, RectangleLClass snapArea, Point newMousePoint)
        {
            var point = base.GetSnapedPoint(snapstep, snapOffset, oldMousePoint, oldOffset, oldScale, height, nowPoint, noneSnapedPoint, snapArea, newMousePoint);
            SnappingX = point.X;
            SnappingY = point.Y;
            SnappingVoidID = SnappingType != SnapType.None ? TargetID : -1;
            SnappingVertexIndex = -1;
            var vertexes = Target?.SharedPathVertexes;
            if (vertexes != null)
            {
                for (int i = 0; i < vertexes.Count; i++)
                {
                    if (vertexes[i].GetStartPoint() == point)
                    {
                        SnappingVertexIndex = i;
                        break;
                    }
                }
            }
            return point;
        }
    }
}
