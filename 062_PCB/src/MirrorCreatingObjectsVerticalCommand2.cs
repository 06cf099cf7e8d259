/*
 * Flips the temporary objects of an interactive edit top to bottom, reflecting them about the Y of
 * GetOldPoint. Simple text paste flips the stored rotation value with ToMirrorVertical. Via,
 * footprint, group, component and simple-group paste only toggle the current layer. Otherwise each
 * object is reflected according to its type, while routes connected to device pins are gathered
 * beforehand and reconnected afterwards. The vertical mirror flag is then toggled and temporary
 * rat lines and the view are refreshed.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 垂直反転コマンドです。MirrorCreatingObjectsVertical
/// </summary>
internal sealed class MirrorCreatingObjectsVerticalCommand2 : OperationCommand
{
    /// <summary>
    /// True when PreviousObjectDraw is 1 or more. It only decides whether the footprint branch also
    /// adds the computed inner object IDs to the non-draw set.
    /// </summary>
    private bool IsUndoRedo(IPCBDataCore window)
    {
        return window.Environment.PreviousObjectDraw >= 1;
    }

    /// <summary>
    /// コマンドを実行します。
    /// </summary>
    /// <param name="window">LayoutManager</param>
    /// <param name="anal">アナライザ</param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return MirrorCreatingObjectsVertical(window, mgr);
        }
        else
        {
            return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MirrorCreatingObjectsVertical.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 現在編集中のコマンドを垂直反転する
    /// </summary>
    /// <param name="data"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult MirrorCreatingObjectsVertical(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        // Returns success without changes when no object is being edited.
        if(!RotateCreatingObjectsCommand.Instance.IsEditObject(data))
            return OperationResult.Success;

        switch (mgr.CurrentType.ToBitType())
        {
            case PCBDetailCmdExecuteType.BitType.TextPaste:
                // Text paste outside simple drawing paste mode breaks out and gets the per-object
                // vertical mirror below.
                if (data.Environment.TempEnv.SimpleDrawingPasteMode)
                {
                    data.Environment.TempEnv.SimpleDrawingPasteModeRotating = data.Environment.TempEnv.SimpleDrawingPasteModeRotating.ToMirrorVertical();
                    data.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Success;
                }
                break;

            case PCBDetailCmdExecuteType.BitType.ViaPaste:
            case PCBDetailCmdExecuteType.BitType.FootprintPaste:
            case PCBDetailCmdExecuteType.BitType.GroupPaste:
            case PCBDetailCmdExecuteType.BitType.ComponentPaste:
            case PCBDetailCmdExecuteType.BitType.SimpleGroupPaste:
                // Layer 1 becomes 255 and any other layer becomes 1. Unlike the horizontal
                // command, SetCurrentLayer receives two extra true arguments here. Geometry is not
                // mirrored for these paste types.
                byte layer = 255;
                if (data.Environment.CurrentLayer != 1)
                    layer = 1;

                data.CommandManager.Commands.SetCurrentLayer.Exucecute(layer, true, true);
                return OperationResult.Success;
        }
        
        // oldPoint.Y is the horizontal axis that every branch below reflects about.
        var oldPoint = data.GetOldPoint();
        var conKeep = data.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
        var routes = new List<Route>();
        var devicePins = new List<PadStack>();
        var isStarts = new List<bool>();
        var objectIDs = new List<int>();
        // With the setting off, no IDs are skipped and empty lists reach the reconnect step.
        if (conKeep)
        {
            //配線がコンポーネントのボードにくっつく対策
            InterpolationRotateCommand.Instance.GetConnectedRouteInfoWithDevice(data, out routes, out devicePins, out isStarts, out objectIDs);
        }

        // A snapshot is iterated because footprints and groups are removed and re-added to this
        // collection inside the loop.
        foreach (var obj in data.TempDataManager.Objects.Objects.ToArray())
        {
            // Objects whose IDs were returned with the connected routes are skipped and not
            // reflected here.
            var f = false;
            foreach (var objID in objectIDs)
                if (obj.ID == objID)
                    f = true;
            
            if (f)
                continue;

            switch (obj.ItemTypeBit)
            {
                default:
                    // MirrorVertical receives oldPoint directly, with one false flag.
                    obj.MirrorVertical(oldPoint, false);
                    break;

                case PCBItemType.BitType.FootPrint:
                    // Footprints are moved to their reflected centre, rotated, and have their
                    // top/bottom shape toggled instead of being mirrored.
                    var innerObjectIDsBefore = obj.SharedInnerObjects.AllObjectIDs.ToHashSet();
                    // If the shape toggle throws, this clone is put back into the temporary
                    // collection before rethrowing.
                    var temp = obj.Clone(false);
                    try
                    {
                        data.TempDataManager.Objects.Remove(obj);
                        // For example, centre Y 400 with axis Y 100 moves by -(400-100)*2 = -600
                        // and ends at Y -200, as far below the axis as it was above.
                        obj.Move(0, -(obj.CenterPoint().Y - oldPoint.Y) * 2);
                        // Rotates about the new centre by 180000000000L before the shape toggle.
                        // The horizontal command has no such step.
                        obj.Rotate(obj.CenterPoint(), 180000000000L, false);
                        data.FootprintShapeSwitcher.Toggle((FootPrint)obj);
                        data.TempDataManager.Objects.Add(obj);


                        var innerObjectIDsAfter = obj.SharedInnerObjects.AllObjectIDs.ToHashSet();

                        // Collects IDs present before the toggle and gone after it, limited to IDs
                        // still in the main data manager that are not yet hidden.
                        var addedInnerObjectIDs = innerObjectIDsBefore.Except(innerObjectIDsAfter).Where(id => data.DataManager.Objects.AllObjectsContainsKey(id) && !data.Environment.NonDrawObjectIds.Contains(id)).ToArray();

                        // オブジェクトから増えたDevicePinを非表示オブジェクトにする
                        if (!IsUndoRedo(data))
                            data.Environment.NonDrawObjectIds.AddRange(addedInnerObjectIDs);
                        // DRC exclusion applies even when IsUndoRedo is true.
                        data.Environment.DrcExcludedObjectIds.AddRange(addedInnerObjectIDs);
                    }
                    catch (FailChangeTopBottomFootprintShapeException ex)
                    {
                        data.TempDataManager.Objects.Add(temp);
                        throw ex;
                    }
                    break;
                case PCBItemType.BitType.Group:
                case PCBItemType.BitType.SimpleGroup:
                    // Groups are reflected about oldPoint while out of the collection and are then
                    // added back.
                    data.TempDataManager.Objects.Remove(obj);
                    obj.MirrorVertical(oldPoint, false);
                    data.TempDataManager.Objects.Add(obj);
                    break;
                case PCBItemType.BitType.Text:
                case PCBItemType.BitType.AttributeText:
                    // Text is reflected about its own anchor. When more than one temporary object
                    // exists, it is then moved in Y to its reflected spot. For example, anchor Y
                    // 50 with axis Y 200 moves by (200-50)*2 = 300 to Y 350.
                    obj.MirrorVertical(new PointL(obj.SharedPointX, obj.SharedPointY), false);
                    if (data.TempDataManager.Objects.Count() > 1)
                        obj.Move(0, (oldPoint.Y - obj.SharedPointY) * 2);
                    break;
            }
        }

        // 配線がコンポーネントのボードにくっつく対策
        InterpolationRotateCommand.Instance.ConnectMovedRoutesWithDevPin(data, routes, devicePins, isStarts);

        // Flips each time this point is reached, so two vertical mirrors restore the flag.
        data.Environment.TempEnv.MovingObjectsMirrorVertical = !data.Environment.TempEnv.MovingObjectsMirrorVertical;

        // 一時RatLineの再構成
        UpdateRatsCommand.Instance.UpdateTempRats(data);

        data.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// エントリーするかどうか
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form is recorded, as AddOnlyNoCatetaker.
        return anal.Parameters.Count == 0 ? CommandEntryType.AddOnlyNoCatetaker : CommandEntryType.UnEntry;
    }

    public override string ToString()
        => StringTable.GetString(61014);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }


    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
