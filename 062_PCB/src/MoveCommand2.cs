/*
 * Rotates the current selection about a given centre point, either moving the selected objects or
 * making a number of rotated copies. With no parameters, Execute opens the move dialog on its
 * rotate tab. With four parameters, Execute parses centre X, centre Y, angle and copy count and
 * calls MoveOrCopyRotated. ExecuteAtUnitConsideration instead converts double values from user
 * units and re-dispatches through the RotateMove command. MoveOrCopyRotated first builds rotated
 * clones and runs a clearance check on them, and only then applies changes inside a single sheet
 * multi-entry section, followed by a reselection and a refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using DummyNet = Renrano.Command.PCB.DetailCommand.DummyNet;

/// <summary>
/// 全体回転コマンド
/// </summary>
sealed class MoveCommand2 : OperationCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>操作結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter count picks the path: zero opens the dialog, and four are parsed as longs.
        // Any other count, or a failed conversion, returns IGNORE_ERROR and changes nothing.
        switch (anal.Parameters.Count)
        {
            case 0:
                return OpenMoveDialog(window, mgr);
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y, out long angle, out int count))
                    return MoveOrCopyRotated(window, x, y, angle, count, mgr);
                return OperationResult.IGNORE_ERROR;
            default:
                return OperationResult.IGNORE_ERROR;
        }
    }

    /// <summary>
    /// 実行(単位考慮)
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>操作結果</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike Execute, this path parses doubles in the environment's unit and converts them to
        // internal units before re-dispatching through RotateMove, so it never calls
        // MoveOrCopyRotated itself.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RotateMove.Exucecute();
                return true;
            case 4:
                // The angle is converted with a unit read from the string table, not
                // window.Environment.Unit, so the board's length unit does not affect it.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y, out double angle, out int count))
                    window.CommandManager.Commands.RotateMove.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(StringTable.GetString(60116), angle),
                        count);
                else
                    return false;
                // Returns true once RotateMove has been dispatched; false comes only from a wrong
                // parameter count or a failed conversion.
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行コア処理
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>実行結果</returns>
    public OperationResult OpenMoveDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Only opens the dialog; no rotation happens here, so the result is IGNORE_ERROR either
        // way.
        UIDialog.PCBMoveDialog_DoOpen(window, PCBMoveDialog_TabType.PCBMoveRotate);
        return OperationResult.IGNORE_ERROR;
    }

    /// <summary>
    /// 実行コア処理(ダイヤログなし)
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="x">回転中心X座標</param>
    /// <param name="y">回転中心Y座標</param>
    /// <param name="angle">回転角度</param>
    /// <param name="count">コピー数</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>実行結果</returns>
    public OperationResult MoveOrCopyRotated(IPCBDataCore window, long x, long y, long angle, int count, DetailCommandModeManager mgr)
    {
        var dataCore = window;
        var tempDataManager = dataCore.TempDataManager;
        // The IDs are copied to an array first, because Remove changes SelectedObjects while the
        // loop runs.
        var selectedList = tempDataManager.SelectedObjects.RatIDs.ToArray();
        foreach (var id in selectedList)
            tempDataManager.SelectedObjects.Remove(tempDataManager.SelectedObjects[id]);
        // Stops when nothing is left selected after the RatIDs are dropped, when temp objects are
        // pending, or when the angle is zero.
        if (dataCore.TempDataManager.SelectedObjects.Keys.Count == 0
            || dataCore.TempDataManager.Objects.Keys.Count() != 0
            || angle == 0)
            return OperationResult.IGNORE_ERROR;

        #region パターンの数だけパッドスタックが増えるかチェック

        // The limit check applies only when copying. Pad stacks are counted directly and through
        // SharedInnerObjects, then multiplied by count: two selected pad stacks plus one object
        // holding four gives 6, and count 3 asks the limit observer about 18. A true result aborts
        // the command.
        if (count > 0)
        {
            var padstackCounts = 0;
            foreach (var obj in dataCore.TempDataManager.SelectedObjects.Objects)
            {
                if (obj.ItemType.Equals(PCBItemType.PadStack))
                    padstackCounts++;
                if (obj.SharedInnerObjects != null)
                    padstackCounts += obj.SharedInnerObjects.PadStackIDs.Count();
            }
            if (window.ParentWindow.LimitObserver.FixTempObjectsCheck(dataCore, padstackCounts * count))
                return OperationResult.IGNORE_ERROR;
        }
        #endregion
        // The selected IDs are captured before Clear, because they are needed later to reselect on
        // failure and to drive the move.
        var ids = dataCore.TempDataManager.SelectedObjects.Keys.ToArray();
        var move  = new List<AbstractData>();
        var copys = new List<List<AbstractData>>();
        // The dummy net is taken before the temp data is cleared, and it is later assigned to the
        // rotated clones.
        var dummy = OptimizeDummyNetCommand.GetNewDummyNet(dataCore, false, null);
        dataCore.TempDataManager.Clear();
        // Count zero is a pure move. Each selected object still present in the data manager is
        // cloned and the clone is rotated; the original stays untouched until the apply phase.
        if (count == 0)
        {
            foreach (var id in ids)
            {
                if (dataCore.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    var obj = dataCore.DataManager.Objects[id];
                    // A cutout whose parent is also selected is skipped; only cutouts whose parent
                    // is outside the selection are cloned on their own.
                    if (obj.ItemType != PCBItemType.Cutout || obj.ParentData == null || !ids.Contains(obj.ParentData.ID))
                    {
                        AbstractData rObj = obj.Clone(false);
                        // The clone's parent is set explicitly to the original's parent.
                        if (obj.ItemTypeBit == PCBItemType.BitType.Cutout)
                            rObj.ParentData = obj.ParentData;
                        rObj.Rotate(new PointL(x, y), angle, false);
                        move.Add(rObj);
                    }
                }
            }
            // The dummy net obtained above is applied to the moved clones according to the
            // environment's IsFixNet setting.
            OptimizeDummyNetCommand.SetDummyNetToFixedMoveObjects(dataCore.Environment.IsFixNet, dummy, move);
        }
        else
        {
            var padstackCounts = 0;
            foreach (var obj in dataCore.TempDataManager.SelectedObjects.Objects)
            {
                if (obj.ItemType.Equals(PCBItemType.PadStack))
                    padstackCounts++;
                if (obj.SharedInnerObjects != null)
                    padstackCounts += obj.SharedInnerObjects.PadStackIDs.Count();
            }
            if (window.ParentWindow.LimitObserver.FixTempObjectsCheck(dataCore, padstackCounts * count))
                return OperationResult.IGNORE_ERROR;
            {
                var tempPadids = new List<int>(dataCore.TempDataManager.SelectedObjects.PadStackIDs);
                // Orders pad stack IDs by the trailing digits of their pin numbers when the
                // non-digit prefixes match. For example, "A3" and "A12" have prefix "A" and
                // numbers 3 and 12, giving 3 - 12 = -9, so A3 comes first. Different prefixes,
                // empty pin numbers, or no trailing digits compare as equal.
                tempPadids.Sort((a, b) =>
                {
                    var pa = dataCore.TempDataManager.SelectedObjects[a].SharedPinNo;
                    var xa = dataCore.TempDataManager.SelectedObjects[b].SharedPinNo;
                    if (string.IsNullOrEmpty(pa) || string.IsNullOrEmpty(xa)) return 0;
                    string ox = "", oy = "";
                    int i;
                    for (i = pa.Length - 1; i >= 0; i--)
                    {
                        if (!int.TryParse(pa[i].ToString(), out _))
                            break;
                        ox = pa[i] + ox;
                    }
                    var xx = pa.Substring(0, i + 1);
                    for (i = xa.Length - 1; i >= 0; i--)
                    {
                        if (!int.TryParse(xa[i].ToString(), out _))
                            break;
                        oy = xa[i] + oy;
                    }
                    var yy = xa.Substring(0, i + 1);
                    if (ox.Length == 0 || oy.Length == 0)
                        return 0;
                    if (!xx.Equals(yy))
                        return 0;
                    return int.Parse(ox) - int.Parse(oy);
                });
                dataCore.TempDataManager.Clear();
                {
                    // The copy order is built as non-pad-stack IDs in selection order, then pad
                    // stacks in sorted pin order, each filtered by IsCanCopy.
                    var basicCopyIds = new List<int>();
                    foreach (var id in ids)
                    {
                        if (dataCore.DataManager.Objects.AllObjectsContainsKey(id) && !tempPadids.Contains(id))
                        {
                            var obj = dataCore.DataManager.Objects[id];
                            if (CopySelectedObjectsCommand.IsCanCopy(dataCore, obj))
                                basicCopyIds.Add(id);
                        }
                    }
                    foreach (var id in tempPadids)
                    {
                        var obj = dataCore.DataManager.Objects[id];
                        if (CopySelectedObjectsCommand.IsCanCopy(dataCore, obj))
                            basicCopyIds.Add(id);
                    }
                    var rp = new PointL(x, y);
                    // Copy w, counted from 1, is rotated by angle * w about the same centre. With
                    // angle A and count 3, the copies sit at A, 2A and 3A, each in its own list
                    // inside copys.
                    for (int w = 1; w <= count; w++)
                    {
                        var move_obj = new List<AbstractData>();
                        copys.Add(move_obj);
                        foreach (var id in basicCopyIds)
                        {
                            var obj = dataCore.DataManager.Objects[id];
                            var anc = obj.Clone(true);
                            anc.Rotate(rp, angle * w, false);

                            if (obj.ItemTypeBit == PCBItemType.BitType.Cutout)
                                anc.ParentData = obj.ParentData;

                            move_obj.Add(anc);
                        }
                    }
                    OptimizeDummyNetCommand.SetDummyNetToFixedCopyObjects(dataCore.Environment.IsFixNet, dummy, copys.SelectMany(p => p));
                }
            }
        }
        // 回転が失敗した場合にコマンドを中止する
        if (MoveCopyCommand.CheckClearance(dataCore, move, copys) == false)
        {
            // On a clearance failure, the cleared selection is restored from ids. Nothing has been
            // written to the board data at this point.
            MoveCopyCommand.ReselectObjects(dataCore, ids);
            dataCore.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.IGNORE_ERROR;
        }
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            var keys = new HashSet<int>();
            if (count == 0)
            {
                var dimensionObjects = new HashSet<AbstractVoid>();
                // Moved IDs are put on InterpolationRotateCommand's ignore list while the
                // per-object rotations run, and the list is cleared straight after the loop.
                InterpolationRotateCommand.Instance.SetIgnoreIDList(ids.ToList());
                foreach (var dd in move)
                {
                    // dd.ID maps the clone back to the original, which is still unrotated here.
                    // Its net name is compared with the clone's, which may carry the dummy net,
                    // and updated first if they differ.
                    var objj = dataCore.DataManager.Objects[dd.ID];
                    if (objj.ParentData != null && objj.ParentData is AbstractVoid)
                    {
                        dimensionObjects.Add(objj.ParentData as AbstractVoid);
                    }
                    else if (objj is AbstractVoid)
                    {
                        dimensionObjects.Add(objj as AbstractVoid);
                    }

                    if (objj.SharedNetName != dd.SharedNetName)
                    {
                        dataCore.CommandManager.Commands.SetNetName.Exucecute(dd.ID, dd.SharedNetName, false);
                    }
                    // The stored original is rotated through the RotateObject command with the
                    // same centre and angle; the clone itself is never inserted.
                    dataCore.CommandManager.Commands.RotateObject.Exucecute(dd.ID, x, y, angle);
                    // 寸法線のターゲット点を修正
                    FixDimensionTargetsCommand.Execute(dataCore, objj);
                }

                InterpolationRotateCommand.Instance.ClearIgnoreIDList();
                // Voids, and void parents of moved objects, are each merged with cutouts once,
                // since the HashSet removes duplicates. The temp copper is then optimised.
                if (dimensionObjects.Any())
                {
                    foreach (var obj in dimensionObjects)
                    {
                        MergeCopperWithCutoutCommand.Instance.Execute(dataCore, obj);
                    }
                    NetLogic.Instance.OptimizeTempCopperObject(dataCore);
                }
                keys.AddRange(ids);
            }
            else
            {
                // Each copy batch is placed in temp data, fixed by FixTempObjectsCommand, and
                // cleared before the next batch. Only the IDs from the last batch are kept for
                // reselection.
                using (DummyNet.Section.CreateSectionOldNetMerge(dataCore))
                {
                    for (int i = 0; i < copys.Count; i++)
                    {
                        var isLast = i + 1 == copys.Count;
                        foreach (var obj in copys[i])
                        {
                            dataCore.TempDataManager.Objects.Add(obj);
                        }
                        {
                            var ret = FixTempObjectsCommand.Instance.Execute(dataCore);
                            dataCore.TempDataManager.Clear();
                            if (ret.Any() && isLast)
                            {
                                keys.AddRange(ret);
                            }
                        }
                    }
                }
            }

            // The selection becomes the original IDs after a move, or the last copy's IDs after
            // copying.
            MoveCopyCommand.ReselectObjects(dataCore, keys);
            // When a colour filter exists, it is cleared and the online DRC error event is raised
            // with an empty string.
            if (dataCore.Environment.ColorFilter != null)
            {
                dataCore.Environment.ColorFilter.Clear();
                dataCore.RaiseOnlineDRCErrorEvent(string.Empty);
            }
        }
        // The refresh runs after the multi-entry section has closed.
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.IGNORE_ERROR;
    }

    /// <summary>
    /// キーエントリーしているかどかチェックする
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>エントリー状態</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NO_ENTRY_CATCHER;
            case 4:
                return CommandEntryType.GUI_PROPERTYCATCHER;
            default:
                return CommandEntryType.NO_ENTRY_CATCHER;
        }
    }

    /// <summary>
    /// コマンド文字列化
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString()
    {
        return "全体回転";
    }

    /// <summary>
    /// 実行可能化
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>実行可能か</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // No modes are listed here, unlike the selected-item rotation commands, which exclude the
        // two move-object modes.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <summary>
    /// LimitLevel(ライセンス時用の初期化メソッド)
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
