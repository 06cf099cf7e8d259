/*
 * Snaps the cursor to shape and panel objects through the base snap logic. At construction it
 * records whether every object in the temporary data is a pad stack, via, route or copper object.
 * When that flag is set, GetSnapedPoint first picks objects under the mouse. It snaps to the
 * centre of an unselected pad stack on the current layer, or else to a point on an unselected
 * signal track. Otherwise it falls back to the base snap. The flag is computed before Reload and
 * never changes afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.DetailCommand;

// ReSharper disable once CheckNamespace
namespace Renrano.Command.PCB;

public class PlacementSnap : AbstractPCBCustomSnap
{
    private bool _isSelectedAll;

    public PlacementSnap(IPCBDataCoreInfo window)
        : base(window)
    {
        CheckIsSelectedAll();
        Reload();
    }

    private void CheckIsSelectedAll()
    {
        var objs = _window.TempDataManager.Objects.Objects
            .Where(p => p.ItemType.EqualsAny(
                PCBItemType.PadStack, PCBItemType.ViaStack,
                PCBItemType.Route, PCBItemType.ArcRoute, PCBItemType.PolyRoute, PCBItemType.DynamicCopper));

        // With no matching objects the flag stays false, so an empty temporary selection never
        // enables the pick path.
        if (!objs.Any()) return;

        // This is true only when every temporary object is one of the listed types: 3 routes and 1
        // pad stack out of 4 objects gives true, while 3 matches out of 4 gives false.
        _isSelectedAll = _window.TempDataManager.Objects.Count() == objs.Count();
    }

    /// <summary>
    /// Base targets are shape objects followed by panels, looked up by ID each time this is read.
    /// </summary>
    protected override IEnumerable<AbstractData> Obejcts =>
        _window.DataManager.Objects.ShapeObjectIDs.Concat(_window.DataManager.Objects.PanelIDs).Select(p =>
            _window.DataManager.Objects[p]);

    /// <summary>
    /// パーツ配置中かどうかにかかわらず、常に適用する
    /// </summary>
    public override bool IsIgnoreFilter => true;

    public override PointL GetSnapedPoint(PointLClass snapstep, PointLClass snapOffset, Point oldMousePoint,
        PointLClass oldOffset, double oldScale, int height, PointLClass nowPoint, PointLClass noneSnapedPoint,
        RectangleLClass snapArea, Point newMousePoint)
    {
        var pcb = _window.Environment;

        // PCBEnvironment以外は対象外
        if (pcb == null)
            throw new System.InvalidOperationException(StringTable.GetString(13629));

        // 全てのオブジェクトを選択している状態
        if (_isSelectedAll)
        {
            // The pick and route-snap calls need the IPCBDataCore view of the window.
            var mgr = _window as IPCBDataCore;
            var picked = mgr!.ActiveDocument.GetPicObjectsWithoutRats(_window.Environment,
                _window.DataManager, _window.TempDataManager, newMousePoint.X, newMousePoint.Y);

            if (picked.Any())
            {
                // Candidates must lie on the current layer and must not be among the selected IDs,
                // so selected objects never become snap targets.
                var currentPoints = picked
                    .Where(p => p.IsEnableLayer(_window.Environment.CurrentLayer)).Where(p =>
                        !mgr.TempDataManager.SelectedIDs.Contains(p.ID));

                // Pad stacks take priority: the first match returns its centre with SnapType.None
                // and stores it as both the horizontal and the vertical snap point.
                foreach (var p in currentPoints.Where(p => p is PadStack))
                {
                    SnappingID = p.ID;
                    SnappingType = SnapType.None;
                    var point = HorizontalSnapPoint = VerticalSnapPoint = p.CenterPoint();
                    return point;
                }

                // This is reached only when no pad stack qualified. The first signal track snaps
                // through the route snap helper, using the unsnapped point and the mouse position.
                foreach (var p in currentPoints.Where(p => p.IsSignalTrack))
                {
                    SnappingID = p.ID;
                    SnappingType = SnapType.None;
                    var point = HorizontalSnapPoint = VerticalSnapPoint = CreateRouteCommand.GetRouteSnapPoint(mgr, noneSnapedPoint, p, 0, true, newMousePoint.X, newMousePoint.Y);
                    return point;
                }
            }
        }

        // Every other case uses the base snap over Obejcts, including an unset flag, an empty pick
        // or no qualifying candidate.
        return base.GetSnapedPoint(snapstep, snapOffset, oldMousePoint, oldOffset, oldScale, height, nowPoint,
            noneSnapedPoint, snapArea, newMousePoint);
    }
}
