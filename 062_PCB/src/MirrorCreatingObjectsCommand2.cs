/*
 * Mirrors left to right the temporary objects being placed during an interactive edit, reflecting
 * them about the X of GetOldPoint. Some paste modes skip geometry: simple text paste flips a
 * stored rotation value, and via, footprint, group, component and simple-group paste toggle the
 * current layer instead. In every other case, when the keep-connection setting is on, routes tied
 * to device pins are collected first. Each remaining object is then mirrored according to its
 * type, and the collected routes are reconnected afterwards. Finally the horizontal mirror flag is
 * toggled, temporary rat lines are rebuilt and the view is refreshed.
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
using System.Windows.Forms;

/// <summary>
/// 水平反転コマンドです。MirrorCreatingObjects
/// </summary>
internal sealed class MirrorCreatingObjectsCommand2 : OperationCommand
{
    /// <summary>
    /// True when PreviousObjectDraw is at least 1. In that case the footprint branch still excludes
    /// the computed inner object IDs from DRC but does not add them to the non-draw set.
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
            return MirrorCreatingObjects(window, mgr);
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
                window.CommandManager.Commands.MirrorCreatingObjects.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 編集中のコマンドを対象にした水平反転
    /// </summary>
    /// <param name="data"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult MirrorCreatingObjects(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        // When no object is being edited there is nothing to mirror, so the method returns success
        // instead of failing.
        if(!RotateCreatingObjectsCommand.Instance.IsEditObject(data))
            return OperationResult.Success;

        switch (mgr.CurrentType.ToBitType())
        {
            case PCBDetailCmdExecuteType.BitType.TextPaste:
                // Outside simple drawing paste mode, text paste breaks out and falls through to
                // the per-object mirroring below.
                if (data.Environment.TempEnv.SimpleDrawingPasteMode)
                {
                    data.Environment.TempEnv.SimpleDrawingPasteModeRotating = data.Environment.TempEnv.SimpleDrawingPasteModeRotating.ToMirror();
                    data.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Success;
                }
                break;

            case PCBDetailCmdExecuteType.BitType.ViaPaste:
            case PCBDetailCmdExecuteType.BitType.FootprintPaste:
            case PCBDetailCmdExecuteType.BitType.GroupPaste:
            case PCBDetailCmdExecuteType.BitType.ComponentPaste:
            case PCBDetailCmdExecuteType.BitType.SimpleGroupPaste:
                // Toggles the layer: layer 1 becomes 255 and any other layer becomes 1, for
                // example 1 → 255, 255 → 1, 3 → 1. These paste types return here, so their
                // geometry is not mirrored.
                byte layer = 255;
                if (data.Environment.CurrentLayer != 1)
                    layer = 1;

                data.CommandManager.Commands.SetCurrentLayer.Exucecute(layer);
                return OperationResult.Success;
        }
        
        // oldPoint is the mirror axis. Every branch below reflects X about oldPoint.X.
        var oldPoint = data.GetOldPoint();
        var conKeep = data.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
        var routes = new List<Route>();
        var devicePins = new List<PadStack>();
        var isStarts = new List<bool>();
        var objectIDs = new List<int>();
        // When the setting is off, the lists stay empty, so no object is skipped and the reconnect
        // call after the loop receives empty lists.
        if (conKeep)
        {
            //配線がコンポーネントのボードにくっつく対策
            InterpolationRotateCommand.Instance.GetConnectedRouteInfoWithDevice(data, out routes, out devicePins, out isStarts, out objectIDs);
        }

        // Iterates over an array snapshot because the footprint and group branches remove the
        // object from this collection and add it back.
        foreach (var obj in data.TempDataManager.Objects.Objects.ToArray())
        {
            // Objects whose IDs came back with the connected-route information are skipped by this
            // loop and left unmirrored.
            var f = false;
            foreach (var objID in objectIDs)
                if (obj.ID == objID)
                    f = true;
            
            if (f)
                continue;
                
            switch (obj.ItemTypeBit)
            {
                default:
                    // The default case reflects the object about oldPoint, with X and Y cast to
                    // long for PointL.
                    obj.Mirror(new PointL((long)oldPoint.X, (long)oldPoint.Y), false, false);
                    break;

                case PCBItemType.BitType.FootPrint:
                    // Footprints are not mirrored directly. They are translated to their reflected
                    // centre and their top/bottom shape is toggled, which can change the set of
                    // inner object IDs.
                    var innerObjectIDsBefore = obj.SharedInnerObjects.AllObjectIDs.ToHashSet();
                    // This clone is added back if the shape toggle throws, so the temporary
                    // collection still holds the footprint while the exception propagates.
                    var temp = obj.Clone(false);
                    try
                    {
                        data.TempDataManager.Objects.Remove(obj);
                        // Moves the centre to its mirror image. For example, centre X 500 with
                        // axis X 200 moves by -(500-200)*2 = -600 and ends at X -100, the same
                        // distance past the axis.
                        obj.Move(-(obj.CenterPoint().X - oldPoint.X) * 2, 0);
                        data.FootprintShapeSwitcher.Toggle((FootPrint)obj);
                        data.TempDataManager.Objects.Add(obj);


                        var innerObjectIDsAfter = obj.SharedInnerObjects.AllObjectIDs.ToHashSet();

                        // Keeps the IDs present before the toggle but absent after it, and only
                        // those that still exist in the main data manager and are not already in
                        // the non-draw set.
                        var addedInnerObjectIDs = innerObjectIDsBefore.Except(innerObjectIDsAfter).Where(id => data.DataManager.Objects.AllObjectsContainsKey(id) && !data.Environment.NonDrawObjectIds.Contains(id)).ToArray();

                        // オブジェクトから増えたDevicePinを非表示オブジェクトにする
                        if (!IsUndoRedo(data))
                            data.Environment.NonDrawObjectIds.AddRange(addedInnerObjectIDs);
                        // The DRC exclusion is applied whether or not IsUndoRedo is true, unlike
                        // the non-draw set above.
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
                    // Groups are taken out of the temporary collection, mirrored about oldPoint
                    // directly, and then added back.
                    data.TempDataManager.Objects.Remove(obj);
                    obj.Mirror(oldPoint, false, false);
                    data.TempDataManager.Objects.Add(obj);
                    break;
                case PCBItemType.BitType.Text:
                case PCBItemType.BitType.AttributeText:
                    // Text is first mirrored about its own anchor. Only when more than one
                    // temporary object exists is it then moved to its reflected position. For
                    // example, anchor X 300 with axis X 100 moves by (100-300)*2 = -400 to X -100.
                    obj.Mirror(new PointL(obj.SharedPointX, obj.SharedPointY), false, false);
                    if (data.TempDataManager.Objects.Count() > 1)
                        obj.Move((oldPoint.X - obj.SharedPointX) * 2, 0);
                    break;
            }
        }

        // 配線がコンポーネントのボードにくっつく対策
        InterpolationRotateCommand.Instance.ConnectMovedRoutesWithDevPin(data, routes, devicePins, isStarts);

        // Toggled on every mirror that reaches this point, so mirroring twice restores the flag.
        data.Environment.TempEnv.MovingObjectsMirror = !data.Environment.TempEnv.MovingObjectsMirror;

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
        // Only the parameterless form is recorded, as AddOnlyNoCatetaker. Any other parameter
        // count is UnEntry.
        return anal.Parameters.Count == 0 ? CommandEntryType.AddOnlyNoCatetaker : CommandEntryType.UnEntry;
    }

    public override string ToString()
        => StringTable.GetString(61052);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
