/*
 * Removes one footprint assignment, on either the top or the bottom side, from a board footprint
 * object identified by ID and library path. Execute and ExecuteAtUnitConsideration accept only
 * three parameters that convert to an int ID, a string path and a bool side flag. IsEntryCatetaker
 * marks that same three-parameter form as a data entry. UnassignFootPrint starts memorizing the
 * target before it changes anything.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;

using Utility = Renrano.Utility;
using Data = Renrano.Data;

/// <summary>
/// 部品のフットプリント割り当てを解除するコマンドクラス
/// </summary>
sealed class UnassignFootPrintCommand : OperationCommand
{
    /// <summary>
    /// ConsiderUnitでないコマンド実行メソッド
    /// </summary>
    /// <param name="window">呼び出し元ウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">命令モードマネージャ</param>
    /// <returns>コマンド実行の成否</returns>
    public override Utility.Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both the count and the conversion must succeed; a wrong count or an unconvertible
        // argument gives Failure.
        if (anal.Parameters.Count == 3 && ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string path, out bool top))
            return UnassignFootPrint(window, id, path, top, mgr);
        else return Utility.Type.OperationResult.Failure;
    }

    /// <summary>
    /// ConsiderUnitであるコマンド実行メソッド
    /// </summary>
    /// <param name="window">呼び出し元ウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">命令モードマネージャ</param>
    /// <returns>コマンド実行の成否</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int parameterCount = anal.Parameters.Count;
        switch (parameterCount)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string path, out bool top))
                    window.CommandManager.Commands.RemoveAssignedFootPrint.Exucecute(id, path, top);
                else
                    return false;
                break;
            default:
                return false;
        }
        return true;
    }

    /// <summary>
    /// 割り当てられたフットプリントを解除する
    /// </summary>
    /// <param name="p"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public Utility.Type.OperationResult UnassignFootPrint(IPCBDataCore p, int id, string path, bool top, DetailCommandModeManager mgr)
    {
        // An unknown ID cancels without touching any data.
        if (!p.DataManager.Objects.AllObjectsContainsKey(id)) return Utility.Type.OperationResult.Cancel;
        var target = p.DataManager.Objects[id];
        // Objects that are not footprints cancel before memorizing starts, so nothing is recorded
        // for them.
        if (!target.ItemType.Equals(Renrano.Type.PCBItemType.FootPrint)) return Utility.Type.OperationResult.Cancel;
        // Memorizing starts before the assignment lists or attributes change, so the prior state
        // goes into p.History.
        target.BeginMemorizing(p, p.History);

        var fp = target as Renrano.Data.Interface.IFootprintAssignInfo;
        Renrano.Data.QID.Path path3 = path.PathToPath();
        // The side flag chooses the list: true edits TopFootprints, false edits BottomFootprints;
        // the path is first converted to a QID path.
        if (top) fp.TopFootprints.UnAssignFootprint(path3);
        else fp.BottomFootprints.UnAssignFootprint(path3);
        // The same path string is converted again, this time to a QID, for the attribute cleanup
        // below.
        var qid = path.PathToQID();
        var footprint = target as FootPrint;
        if (target is FootPrint)
        {
            // Attributes of footprints that are no longer assigned are removed, keyed by the QID
            // of the unassigned path.
            footprint.RemoveAttributesOfUnAssignedFootprints(qid);
        }

        return Utility.Type.OperationResult.Cancel;
    }

    /// <summary>
    /// コマンドのエントリ先を設定する
    /// </summary>
    /// <param name="window">現在のウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>コマンドのエントリ先タイプ</returns>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        switch (count)
        {
            case 3:
                // The three-parameter form that Execute accepts is recorded as a data entry; every
                // other count gives NoEntry.
                return Data.Memento.CommandEntryType.DataEntry;
            default:
                return Data.Memento.CommandEntryType.NoEntry;
        }
    }

    /// <summary>
    /// コマンド名を返します
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        // This name is the one ExecuteAtUnitConsideration dispatches to through the command
        // manager.
        return "RemoveAssignedFootPrint";
    }

    /// <summary>
    /// コマンドが現在の状態で実行可能かを返します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// コマンドのライセンスレベルを返します
    /// </summary>
    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
