/*
 * Sets the static flag of a data object chosen by integer key and then updates dependent copper.
 * ApplyStatic records the object and assigns SharedIsStatic. It then runs
 * MergeCopperWithCutoutCommand on the object, recalculates clearance for every copper queued in
 * CoppersNeedToBeREcalced, empties that queue and issues Refresh. ExecuteAtUnitConsideration
 * forwards the key and flag to SetIsStatic instead.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class StaticCommand : OperationCommand
{
    /// <summary>
    /// 正常系実行コマンド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only two parameters are handled; other counts and failed conversions return Success
        // without change.
        switch (anal.Parameters.Count)
        {
            // WhetherStatic Key WhetherStatic
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var keyTarget, out var bIsstatic))
                    return OperationResult.Success;
                return ApplyStatic(window, keyTarget, bIsstatic, mgr);

            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// 単位系任意実行コマンド
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // WhetherStatic Key WhetherStatic
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsstatic))
                    return false;
                window.CommandManager.Commands.SetIsStatic.Exucecute(key, bIsstatic);

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// WhetherStatic Key WhetherStatic実行コマンド
    /// </summary>
    public OperationResult ApplyStatic(IPCBDataCore window, int key, bool isStatic, DetailCommandModeManager mgr)
    {
        // An unknown key returns before recording or any copper work.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(key))
            return OperationResult.Success;
        var dt = window.DataManager.DataDictionary[key];

        // In footprint editing the requested value is overridden, so passing false still stores
        // true.
        if (window.EditType == EditType.FootPrint)
            isStatic = true;
        dt.BeginMemorizing(window, window.History, false);
        dt.SharedIsStatic = isStatic;
        // The as cast yields null when the object is not an AbstractVoid, and the merge is called
        // with that value either way.
        MergeCopperWithCutoutCommand.Instance.Execute(window, dt as AbstractVoid);

        // The shared queue is read only after the merge has run, and each copper in it gets
        // CalcClearance.
        foreach (var i in window.Environment.TempEnv.CoppersNeedToBeREcalced)
            window.CommandManager.Commands.CalcClearance.Exucecute(i);
        // Clearing after the loop empties the shared queue, so a later reader of it does not see
        // the same coppers again.
        window.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();
        // Refresh runs last, after all clearance updates.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// コマンドの入力履歴を保存するかどうか
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Lately;
        return CommandEntryType.Unnecessary;
    }

    #region Operation Commander

    public override string ToString() => "WHETHERSTATIC";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// ユーザー権限（必要）
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel =>
        Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion Operation Commander
}
