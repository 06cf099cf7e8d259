/*
 * Drives the offset shape tool as a sequence of mouse-downs whose progress lives in
 * p.Environment.CreatingMode, the temporary data manager and the forceToDrc field. With no pending
 * state, a click picks a target: either the first point of a two-point section, or an object
 * marked by a cross at the click. In two-point mode the next click picks a second point on a
 * connected object and highlights the section between them. In TargetSelect, a click builds the
 * offset shapes as temporary objects. The following click checks them with online DRC, commits
 * them and resets to a new pick.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary> クリック座標の詳細コマンドに設定 クラス </summary>
    internal sealed class OffsetShapeMode : PressModeBase
    {
        /// <summary>
        /// Single shared instance. Because it is reused, forceToDrc keeps its value from one click
        /// to the next.
        /// </summary>
        private static OffsetShapeMode instance_ = null;
        /// <summary> コンストラクタ </summary>
        private OffsetShapeMode() { }
        /// <summary> 唯一のインスタンスを取得する </summary>
        /// <returns></returns>
        public static OffsetShapeMode GetInstance()
        {
            if (instance_ == null)
                instance_ = new OffsetShapeMode();
            return instance_;
        }

        /// <summary>
        /// Set when online DRC flags the pending shapes, so the next commit click skips the check
        /// and commits anyway. It is cleared on every path that continues past the switch.
        /// </summary>
        private bool forceToDrc;
        /// <summary> クリック座標の詳細コマンドに設定 </summary>
        /// <param name="p"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y,
            DetailCommandModeManager ab)
        {
            var tempP = p;
            var tempMsg = string.Empty;
            // Raised with an empty message at the start of every mouse-down, before any mode is
            // examined.
            tempP.RaiseOnlineDRCErrorEvent(tempMsg);

            // p_off carries the offset shape settings: the select type (two-point, route or
            // other), the clockwise flag, the target pad layer and the base deletion option.
            var p_off = p.Environment.Mode.OffsetShapeMode;
            var creatingMode = p.Environment.CreatingMode;
            // None, and a finished commit, fall through to the pick logic after the switch. The
            // two picking modes always return inside the switch, and unknown modes return Failure.
            switch (creatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.None:
                    break;
                case PCBEnvironment.PCBCreatingMode.TwoPoints:
                case PCBEnvironment.PCBCreatingMode.TargetSelect:
                    // Only TwoPoints with the two-point select type handles a second point here.
                    // TargetSelect, or TwoPoints with another select type, goes to the shape
                    // creation branch below.
                    if (creatingMode == PCBEnvironment.PCBCreatingMode.TwoPoints && p_off.GetSelectType() == RouteLengthType.TwoPoint)
                    {
                        NavigationObject navigation = null;
                        if (p.Environment.ColorFilter == null)
                            p.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(p));
                        p.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().Clear();


                        // The click is converted to logical coordinates and snapped to the current
                        // snap step and grid offset, then each axis is passed through
                        // CorrectError.
                        var point = PCBCoordinatesConverter.Instance.SnapPoint(p.GetLogicPoint(new Point(x, y)), p.Environment.GridSetting.CurrentSnapStep, p.Environment.GridSetting.CurrentGridOffset);
                        point.X = point.X.CorrectError();
                        point.Y = point.Y.CorrectError();

                        // 1点目
                        var pre_first = new Pair<PointL, AbstractData>()
                        {
                            Type1 = point
                        };
                        var first = pre_first;
                        // Without a stored point pair the two-point selection is abandoned and the
                        // mode is reset to None.
                        if (p.Environment.TempEnv.PointToPointTargetObjects == null)
                        {
                            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
                            return OperationResult.Failure;
                        }
                        if (!p.TempDataManager.NavigationObjects.Any())
                            return OperationResult.Failure;
                        // Takes the first navigation object that actually has a target; earlier
                        // entries without one are skipped.
                        foreach (var e in p.TempDataManager.NavigationObjects)
                        {
                            if (e.TargetObject != null)
                            {
                                navigation = e;
                                break;
                            }
                        }
                        // No target under the cursor cancels the selection: highlighting is reset
                        // and the mode returns to None, but the method still refreshes and returns
                        // Failure below.
                        if (navigation == null)
                        {
                            NoTargetNotifier.ResetHighlightState(p);
                            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
                        }
                        else
                        {
                            var pre_second = p.Environment.TempEnv.PointToPointTargetObjects.Type1;
                            // A second point on a different object must lie in the spread reached
                            // from the first object. For electric objects that spread stops before
                            // via stacks and branched routes; otherwise the plain spread line is
                            // used. A point on the same object skips this check.
                            if (pre_second.Type2.ID != navigation.TargetObject.ID)
                            {
                                var ii_t = new List<AbstractData>() { pre_second.Type2 };
                                var nn_b = false;
                                if (pre_second.Type2.IsElectricObject)
                                {
                                    var ids = SpreadHelper.SelectRouteSpread_stopBeforeViaStack_stopBeforeBranchedRoutes_includeViaStackIdEvenStopBeforeViaStack(p, ii_t);
                                    foreach (var id in ids)
                                    {
                                        if (navigation.TargetObject.ID == id)
                                        {
                                            nn_b = true;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    var ids = SpreadHelper.GetSpreadLine(p, ii_t);
                                    foreach (var id in ids)
                                    {
                                        if (navigation.TargetObject.ID == id)
                                        {
                                            nn_b = true;
                                            break;
                                        }
                                    }
                                }
                                // Clicking an unconnected object returns without changing any
                                // stored state.
                                if (!nn_b)
                                    return OperationResult.Failure;
                            }
                            // The snapped click is moved onto the nearest snap point of the target
                            // route.
                            var nn_pp = RouteLogic.GetNearSnapPointOnRoute(point, navigation.TargetObject);
                            first.Type1 = nn_pp;
                            first.Type2 = navigation.TargetObject;
                            var second = first;
                            // Picking the very same point on the same object as the first point is
                            // rejected.
                            if (second.Type1 == pre_second.Type1 && second.Type2 == pre_second.Type2)
                                return OperationResult.Failure;
                            // The pair is stored newest first: Type1 becomes the new point and
                            // Type2 the earlier one.
                            p.Environment.TempEnv.PointToPointTargetObjects.Type2 = pre_second;
                            p.Environment.TempEnv.PointToPointTargetObjects.Type1 = second;
                            var d1 = p.Environment.TempEnv.PointToPointTargetObjects.Type1;
                            var d2 = p.Environment.TempEnv.PointToPointTargetObjects.Type2;
                            // Only when both objects share a net name is the section between the
                            // two points computed and highlighted, with the clockwise flag reset
                            // and the mode moved to TargetSelect. Otherwise the mode stays
                            // TwoPoints, though the stored points have already been replaced.
                            if (d1.Type2.SharedNetName == d2.Type2.SharedNetName)
                            {
                                var objs = SpreadHelper.GetSectionObjects(SpreadHelper.SelectSpreadBetweenTwoObjects(p, d1.Type2, d2.Type2).ToList(),
                                    d1.Type2,
                                    d1.Type1,
                                    d2.Type2,
                                    d2.Type1,
                                    p
                                    );
                                HighLightFilter.HighLightTargetObjects(p, objs.Type1);
                                p_off.IsClockWiseInTwoPoint = false;
                                p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.TargetSelect;
                            }
                        }
                        p.CommandManager.Commands.Refresh.Exucecute();
                        // This branch refreshes and returns Failure even when the selection
                        // advanced.
                        return OperationResult.Failure;
                    }
                    else
                    {
                        // Unlike the picking paths, this click is not snapped to the grid; only
                        // CorrectError is applied.
                        var clickPoint = p.GetLogicPoint(new Point(x, y));
                        clickPoint.X = clickPoint.X.CorrectError();
                        clickPoint.Y = clickPoint.Y.CorrectError();
                        OffsetShapeObjectCommand.Execute(p, clickPoint);
                        var objs = p.TempDataManager.Objects.Objects;
                        // Moves to OneOrTwoPoints only when the shape command left temporary
                        // objects. Otherwise the mode is unchanged and the next click tries again.
                        if (objs.Any())
                        {
                            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.OneOrTwoPoints;
                            p.TempDataManager.NavigationObjects.Clear();
                        }
                        p.CommandManager.Commands.Refresh.Exucecute();
                        return OperationResult.Failure;
                    }
                case PCBEnvironment.PCBCreatingMode.OneOrTwoPoints:
                    {
                        // The first commit attempt runs online DRC. If Check returns true, the
                        // commit is held back once and forceToDrc is set, so a second click
                        // commits regardless.
                        if (!forceToDrc && new OnlineDRC(p).Check())
                        {
                            forceToDrc = true;
                            p.CommandManager.Commands.Refresh.Exucecute();
                            return OperationResult.Failure;
                        }
                        // The commit and the deletion of base objects run inside one multi-entry
                        // section.
                        using (p.CreateSection_SheetMultiEntryCommand())
                        {
                            var ids = new List<int>();
                            // IDs are gathered before FixTempObjectsCommand runs. Only objects
                            // that exist and are not parented by a PadStack are kept as deletion
                            // candidates.
                            foreach (var id in p.TempDataManager.SelectedIDs.ToArray())
                            {
                                var d = p.DataManager.Objects[id];
                                if (d != null)
                                    if (d.ParentData == null || !(d.ParentData is PadStack))
                                        ids.Add(id);
                            }
                            FixTempObjectsCommand.Instance.Execute(p, true, false);
                            if (p_off.DeleteBaseObject)
                            {
                                // Base objects are deleted only when the option is on and
                                // selection is not two-point.
                                if (p_off.GetSelectType() != RouteLengthType.TwoPoint)
                                    ((IPCBCommandsExpansion)p.CommandManager.Commands).DeleteObjects.Exucecute(true, ids.ToArray());
                            }
                        }

                    }
                    // After a commit all temporary state is cleared and the mode reset to None.
                    // Control then continues past the switch, so the same click starts a new pick.
                    p_off.IsClockWiseInTwoPoint = false;
                    p.TempDataManager.Objects.Clear();
                    p.TempDataManager.SelectedObjects.Clear();
                    p.Environment.ColorFilter.Clear();
                    p.Environment.TempEnv.PointToPointTargetObjects = null;
                    p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
                    p.CommandManager.Commands.Refresh.Exucecute();
                    break;
                default:
                    return OperationResult.Failure;
            }

            // Reached from None or after a commit; the DRC override is dropped here.
            forceToDrc = false;
            var navigations = DetailCommand.GetNavigationPropertyCommand.Instance.Execute(p);
            // With nothing under the cursor to navigate to, the click ends with Failure and no
            // state change.
            if (navigations == null)
                return OperationResult.Failure;
            using (p.CreateSection_SheetMultiEntryCommand())
            {
                var pointOffset = PCBCoordinatesConverter.Instance.SnapPoint(p.GetLogicPoint(new Point(x, y)), p.Environment.GridSetting.CurrentSnapStep, p.Environment.GridSetting.CurrentGridOffset);
                pointOffset.X = pointOffset.X.CorrectError();
                pointOffset.Y = pointOffset.Y.CorrectError();
                if (p_off.GetSelectType() == RouteLengthType.TwoPoint)
                {
                    NavigationObject navigation = null;



                    if (p.Environment.ColorFilter == null)
                        p.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(p));
                    p.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().Clear();


                    var area_pos_data = new Pair<PointL, AbstractData>()
                    {
                        Type1 = pointOffset
                    };


                    // A new point pair replaces any earlier one. Its first slot is filled from the
                    // first navigation object only when the list is non-empty.
                    p.Environment.TempEnv.PointToPointTargetObjects = new Pair<Pair<PointL, AbstractData>, Pair<PointL, AbstractData>>();
                    if (p.TempDataManager.NavigationObjects.Any())
                    {
                        navigation = p.TempDataManager.NavigationObjects.FirstOrDefault();
                        if (navigation != null)
                        {
                            var nn_p = RouteLogic.GetNearSnapPointOnRoute(pointOffset, navigation.TargetObject);
                            area_pos_data.Type1 = nn_p;
                            area_pos_data.Type2 = navigation.TargetObject;
                            p.Environment.TempEnv.PointToPointTargetObjects.Type1 = area_pos_data;
                            p.TempDataManager.NavigationObjects.Clear();
                            p.TempDataManager.SelectedObjects.Clear();
                        }
                    }


                    // The mode becomes TwoPoints whether or not a first point was stored.
                    p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.TwoPoints;
                }
                else
                {
                    p.TempDataManager.SelectedObjects.Clear();
                    ((IPCBCommandsExpansion)p.CommandManager.Commands).SelectObjects.Exucecute(navigations.TargetID);
                    // Walks up ParentData from the selected target. isWire becomes true when a
                    // PadStack is found, and t is then left pointing at it.
                    var t = navigations.TargetObject;
                    var isWire = false;
                    while (t != null)
                    {
                        if (t == null) break;
                        if (t is PadStack)
                        {
                            isWire = true;
                            break;
                        }
                        t = t.ParentData;
                    }
                    // With the Route select type, the selection is replaced by handles: a pad of
                    // the padstack, or the spread objects without padstacks. Other select types
                    // keep the plain selection.
                    if (p_off.GetSelectType() == RouteLengthType.Route)
                    {
                        if (isWire)
                        {
                            var ps = t as PadStack;
                            if (ps != null)
                            {
                                AbstractData pad = null;
                                // DrillHole selects the shared drill; any other layer type asks
                                // the padstack for its pad on the target layer.
                                if (p_off.TargetPadLayerType == LayerType.DrillHole)
                                    pad = ps.SharedDrill;
                                else pad = ps.GetPad(p_off.TargetPadLayer, p_off.TargetPadLayerType, true);
                                // With no pad on that layer, the temporary data is cleared, a
                                // notice is raised and the click fails.
                                if (pad == null)
                                {
                                    p.TempDataManager.Clear(true);
                                    p.RaiseGeneralNotifyEvent(System.Renrano_.Message(LanguageMessages.Message.NoPad));
                                    return OperationResult.Failure;
                                }
                                p.TempDataManager.SelectedObjects.Clear();
                                p.TempDataManager.AddHandle(pad);
                            }
                        }
                        else
                        {
                            // Expands the selection to spread objects, then keeps only
                            // non-PadStack items and re-adds them as handles.
                            p.CommandManager.Commands.SelectSpreadObjects.Exucecute(true, true, false, true);
                            var objs = new List<AbstractData>();
                            foreach (var d in p.TempDataManager.SelectedObjects.Objects)
                            {
                                if (!(d is PadStack))
                                    objs.Add(d);
                            }
                            p.TempDataManager.SelectedObjects.Clear();
                            foreach (var d in objs)
                                p.TempDataManager.AddHandle(d);
                        }
                    }
                    p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.TargetSelect;
                    p.TempDataManager.NavigationObjects.Clear();
                    // A diagonal cross at the snapped click becomes the only navigation object.
                    var point_off = new ControlPoint(pointOffset.X, pointOffset.Y, ControlPointType.DiagCross);
                    p.TempDataManager.NavigationObjects.Add(new NavigationObject(point_off));
                }
            }
            p.CommandManager.Commands.Refresh.Exucecute();
            // Every return in this method gives Failure, including after a completed commit.
            return OperationResult.Failure;
        }

        public override PCBDetailCmdExecuteType CommandType
            => PCBDetailCmdExecuteType.OFFSETSHAPE;
    }
}
