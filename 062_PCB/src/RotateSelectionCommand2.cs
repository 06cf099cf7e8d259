/*
 * Rotates the current selection as a group about one shared rotate point, then reselects the
 * result. Execute takes either no parameter, which rotates by a fixed default angle, or one
 * parameter parsed as a long angle. Both routes end in the static RotateSelected, which
 * RotateSelectionDialogCommand also calls. RotateSelected gets the objects from GetSelectedObjects
 * and rotates each one inside one multi-entry section. It then passes shared points through
 * CorrectError against the center, lets NetLogic optimize copper, reselects the rotated IDs plus
 * any route shapes created meanwhile, and stores the center back as the rotate point.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// RotateSelectionCommand2
/// </summary>
internal sealed class RotateSelectionCommand2 : OperationCommand
{
    #region 取得
    /// <summary>
    /// 回転させる図形の取得
    /// </summary>
    /// <param name="dataCore"></param>
    /// <returns></returns>
    public static List<AbstractData> GetSelectedObjects(IPCBDataCore dataCore)
    {
        List<AbstractData> list = new List<AbstractData>();

        // With no selected keys the empty list is returned at once.
        if (dataCore.TempDataManager.SelectedObjects.Keys.Count == 0) return list;


        foreach (var id in dataCore.TempDataManager.SelectedObjects.Keys)
        {
            // Selected keys with no matching object in the data manager are skipped, so the list
            // can be shorter than the selection; its order follows the selection's keys.
            if (!dataCore.DataManager.Objects.AllObjectsContainsKey(id)) continue;
            var data = dataCore.DataManager.Objects[id];
            list.Add(data);
        }
        return list;
    }
    #endregion

    #region 変更
    /// <summary>
    /// 回転
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="angle"></param>
    public static void RotateSelected(IPCBDataCore dataCore, long angle)
    {

        var list = GetSelectedObjects(dataCore);

        // With nothing to rotate the method returns before opening a section, so no rotation,
        // reselection or refresh takes place.
        if (list.Count == 0) return;



        // One center is computed from the whole list, so all objects turn about the same point and
        // keep their positions relative to each other.
        var center = dataCore.TempDataManager.SelectedObjects.GetRotatePoint(dataCore, list);


        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            List<int> rotatedID = new List<int>();
            HashSet<Renrano.Data.PCB.AbstractVoid> parentVoidObjects = new HashSet<Renrano.Data.PCB.AbstractVoid>();
            // maxID records the highest route shape ID that exists before any rotation, so route
            // shapes created later can be told apart. With no route shapes it is int.MaxValue; no
            // ID can exceed that, so nothing is appended at the end.
            int maxID = dataCore.DataManager.Objects.RouteShapeIDs.Any() ? dataCore.DataManager.Objects.RouteShapeIDs.Max() : int.MaxValue;
            foreach (var data in list)
            {
                if (data.ParentData != null && data.ParentData is AbstractVoid)
                    parentVoidObjects.Add((AbstractVoid)data.ParentData);
                else if (data is AbstractVoid)
                    parentVoidObjects.Add((AbstractVoid)data);

                // A cutout whose parent is also in the list is skipped entirely: it gets no
                // RotateObject call of its own and is not added to rotatedID. A cutout rotated
                // without its parent queues the parent's ID in CoppersNeedToBeREcalced.
                if (data.ItemType == PCBItemType.Cutout && data.ParentData != null)
                {
                    if (list.Contains(data.ParentData))
                        continue;
                    else
                        dataCore.Environment.TempEnv.CoppersNeedToBeREcalced.Add(data.ParentData.ID);
                }
                // Every object uses the same center and angle. rotatedID collects only the objects
                // actually rotated here, and the later steps work from it.
                dataCore.CommandManager.Commands.RotateObject.Exucecute(data.ID, center.X, center.Y, angle);
                rotatedID.Add(data.ID);
            }

            //図形の座標をセットした座標にあわせる
            foreach (var voidID in rotatedID)
                if (dataCore.DataManager.Objects.AllObjectsContainsKey(voidID))
                {
                    // IDs no longer present after rotation are skipped. Each shared coordinate
                    // goes through CorrectError with the matching center component, X with
                    // center.X and Y with center.Y.
                    var voidObject = dataCore.DataManager.Objects[voidID];
                    voidObject.SharedPointX = voidObject.SharedPointX.CorrectError(center.X);
                    voidObject.SharedPointY = voidObject.SharedPointY.CorrectError(center.Y);
                    // Objects with a length line also pass their start and end points through
                    // CorrectError the same way.
                    if (voidObject.IsHaveLengthLine())
                    {
                        voidObject.SharedStartPointX = voidObject.SharedStartPointX.CorrectError(center.X);
                        voidObject.SharedStartPointY = voidObject.SharedStartPointY.CorrectError(center.Y);
                        voidObject.SharedEndPointX = voidObject.SharedEndPointX.CorrectError(center.X);
                        voidObject.SharedEndPointY = voidObject.SharedEndPointY.CorrectError(center.Y);
                    }
                }
            // Copper optimization runs on the rotated IDs after their coordinates have been
            // corrected.
            NetLogic.Instance.OptimizeCopperObject(dataCore, rotatedID);
            // Route shape IDs above maxID were created since the rotation began, and they join the
            // selection. For example, with IDs 3, 7 and 12 beforehand, maxID is 12; if 15 and 16
            // exist afterwards, both are appended.
            rotatedID.AddRange(dataCore.DataManager.Objects.RouteShapeIDs.Where(it => maxID < it));

            // The rotated objects and the new route shapes are selected first; then the same
            // center is stored on the selection as its rotate point.
            dataCore.CommandManager.Commands.SelectObjects.Exucecute(rotatedID.ToArray());
            dataCore.TempDataManager.SelectedObjects.SetRotatePoint(center);
        }
        // Refresh runs once, after the multi-entry section has closed.
        dataCore.CommandManager.Commands.Refresh.Exucecute();
    }



    #endregion

    #region 全般
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                return
                    RotateSelectedDefault(window, mgr
                    );
            case 1:
                // A single parameter that fails ConvertArgs<long> breaks out to HANDLER_NONE, so
                // nothing rotates. Two or more parameters are likewise not handled.
                if (ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out long angle)) return
                        RotateSelectedBy(window, angle,//引数
                            mgr //内部処理
                            );
                break;
        }
        return OperationResult.HANDLER_NONE;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                window.CommandManager.Commands.RotateSelectedObjects.Exucecute();
                return true;
            case 1:
                // The unit-aware path parses the angle as a double, converts it with
                // UnitConverterD.SomeUnit2Du and re-issues RotateSelectedObjects with the result.
                // A failed parse returns false.
                if (ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out double angle))
                {
                    window.CommandManager.Commands.RotateSelectedObjects.Exucecute(UnitConverterD.SomeUnit2Du("o", angle));
                    return true;
                }
                break;
        }
        return false;
    }
    #endregion

    #region コマンド処理
    #region Execute
    /// <summary>
    /// エグゼキュート
    /// </summary>
    /// <param name="win"></param>
    /// <param name="detailCmdMode"></param>
    /// <returns></returns>
    public OperationResult RotateSelectedDefault(IPCBDataCore win, DetailCommandModeManager detailCmdMode)
    {
        // The no-parameter form always rotates by this fixed constant.
        RotateSelected(win, 90000000000L);
        return OperationResult.HANDLER_NONE;
    }
    /// <summary>
    ///エグゼキュート
    /// </summary>
    /// <param name="win"></param>
    /// <param name="angle"></param>
    /// <param name="detailCmdMode"></param>
    /// <returns></returns>
    public OperationResult RotateSelectedBy(IPCBDataCore win, long angle, DetailCommandModeManager detailCmdMode)
    {
        RotateSelected(win, angle);
        return OperationResult.HANDLER_NONE;
    }
    #endregion
    #endregion

    #region 対象コマンド判定
    /// <summary>
    /// 対象コマンド判定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // All three branches return NONE, so no parameter count is claimed here.
        switch (anal.Parameters.Count())
        {
            case 0:
                return CommandEntryType.NONE;
            case 1:
                return CommandEntryType.NONE;
            default:
                return CommandEntryType.NONE;
        }
    }
    #endregion

    public override string ToString()
    {
        return ApplicationMessage.RotateSelectedObjects;
    }

    /// <summary>
    /// 実行可能か
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Disabled while the current mode's execute type is MOVE_OBJECT or MOVE_OBJECT_REPEATEDLY.
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.MOVE_OBJECT) == false;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
