/*
 * Sets the locked flag of one data object chosen by integer key. Execute accepts only the
 * two-value form, converts it to a key and a flag, and calls ApplyLocked. ApplyLocked records the
 * object with BeginMemorizing, assigns SharedIsLocked and issues Refresh.
 * ExecuteAtUnitConsideration instead hands the same pair to the SetIsLocked command.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class LockCommand : OperationCommand
{
    /// <summary>
    /// 正常系実行コマンド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only two parameters are handled; other counts and failed conversions return Success
        // without changing anything.
        switch (anal.Parameters.Count)
        {
            // WhetherLocked Key WhetherLocked
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsLocked))
                    return OperationResult.Success;
                return ApplyLocked(window, key, bIsLocked, mgr);

            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// 単位系任意実行コマンド
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns false when the input is not the two-value form or does not convert, and true
        // after forwarding to SetIsLocked.
        switch (anal.Parameters.Count)
        {
            // WhetherLocked Key WhetherLocked
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsLocked))
                    return false;
                window.CommandManager.Commands.SetIsLocked.Exucecute(key, bIsLocked);

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// WhetherLocked Key WhetherLocked実行コマンド
    /// </summary>
    public OperationResult ApplyLocked(IPCBDataCore window, int key, bool isLocked, DetailCommandModeManager mgr)
    {
        // A missing key returns before BeginMemorizing, leaving history and display untouched.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(key))
            return OperationResult.Success;

        var dt = window.DataManager.DataDictionary[key];
        // Recording precedes the assignment, and Refresh comes last, after the new value is in
        // place.
        dt.BeginMemorizing(window, window.History, false);
        dt.SharedIsLocked = isLocked;
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// コマンドの入力履歴を保存するかどうか
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the two-parameter form is stored, with Lately.
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Lately;
        return CommandEntryType.Unnecessary;
    }

    #region Operation Commander

    public override string ToString() => "WHETHERLOCK";

    /// <summary>
    /// Disabled whenever EqualsAny on the current mode's execute type returns true.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// ユーザー権限（必要）
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel =>
        Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion Operation Commander
}
