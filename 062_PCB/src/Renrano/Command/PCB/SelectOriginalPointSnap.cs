/*
 * Snaps to the electric objects of one or more given nets, to connection points sharing those
 * nets, and to vias whose net is dummy or empty. Net names are stored before Reload, and the snap
 * itself is left to the base class.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

// ReSharper disable once CheckNamespace
namespace Renrano.Command.PCB;

public class SelectOriginalPointSnap : AbstractPCBCustomSnap
{
    /// <summary>
    /// Null or empty entries are skipped when the targets are built.
    /// </summary>
    protected string[] _netNames;

    public SelectOriginalPointSnap(IPCBDataCoreInfo window, string netName)
        : base(window)
    {
        _netNames = [netName];
        Reload();
    }

    public SelectOriginalPointSnap(IPCBDataCoreInfo window, IEnumerable<string> netNames)
        : base(window)
    {
        // ToArray copies the names, so later changes to the source sequence do not alter the
        // targets.
        _netNames = netNames.ToArray();
        Reload();
    }

    protected override IEnumerable<AbstractData> Obejcts
    {
        get
        {
            var p = new List<AbstractData>();
            foreach (var netName in _netNames)
            {
                if (string.IsNullOrEmpty(netName)) continue;
                // A null lookup result counts as empty. Rats, pads and drills are left out.
                foreach (var o in _window.DataManager.Objects.NetObjects.At(netName) ?? [])
                    if (o.IsElectricObject && o.ItemType != PCBItemType.Rat && o is not AbstractPad
                        && o is not AbstractDrill)
                        p.Add(o);
                // Connection points are scanned once per net, so a point sharing two listed nets
                // is added twice.
                foreach (var o in _window.DataManager.Objects.ConnectionPoints)
                    if (o.SharedNetNames.Contains(netName))
                        p.Add(o);
            }

            // These vias are added once whatever nets were given, even when the list is empty.
            p.AddRange(_window.DataManager.Objects.ViaStacks.Where(p => p.SharedNetName.IsDummyNetOrEmptyNet()));

            return p;
        }
    }

    public override PointL GetSnapedPoint(PointLClass snapstep, PointLClass snapOffset, Point oldMousePoint,
        PointLClass oldOffset, double oldScale, int height, PointLClass nowPoint, PointLClass noneSnapedPoint,
        RectangleLClass snapArea, Point newMousePoint)
    {
        // This adds nothing to the base behaviour; snapping runs over the targets built above.
        return base.GetSnapedPoint(snapstep, snapOffset, oldMousePoint, oldOffset, oldScale, height, nowPoint,
            noneSnapedPoint, snapArea, newMousePoint);
    }
}
