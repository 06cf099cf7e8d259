/*
 * Sets whether silk is visible for a footprint chosen by integer key. Execute converts a key and a
 * flag and calls ApplySilkVisibility. That method acts only when the key names a FootPrint; it
 * then records it with BeginMemorizing, sets VisibleSilk and issues Refresh.
 * ExecuteAtUnitConsideration forwards the same pair to SetIsVisibleSilk.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SilkVisibilityCommand : OperationCommand
{
    /// <summary>
    /// 正常系実行コマンド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the two-value form is handled; anything else, including a failed conversion,
        // returns Success with nothing changed.
        switch (anal.Parameters.Count)
        {
            // WhetherVisibleSilk Key WhetherVisibleSilk
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsVisibleSilk))
                    return OperationResult.Success;
                return ApplySilkVisibility(window, key, bIsVisibleSilk, mgr);

            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// 単位系任意実行コマンド
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns false unless two parameters convert; otherwise it forwards to SetIsVisibleSilk
        // and returns true.
        switch (anal.Parameters.Count)
        {
            // WhetherVisibleSilk Key WhetherVisibleSilk
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsVisibleSilk))
                    return false;
                window.CommandManager.Commands.SetIsVisibleSilk.Exucecute(key, bIsVisibleSilk);

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// WhetherVisibleSilk Key WhetherVisibleSilk実行コマンド
    /// </summary>
    public OperationResult ApplySilkVisibility(IPCBDataCore window, int key, bool isVisibleSilk, DetailCommandModeManager mgr)
    {
        // Two guards run in order: the key must exist, then the object must be a FootPrint. If
        // either fails, the method returns Success before recording.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(key))
            return OperationResult.Success;

        // A key naming any other kind of object passes the first guard but stops here, because the
        // pattern only binds fp for a FootPrint.
        if (window.DataManager.DataDictionary[key] is not FootPrint fp)
            return OperationResult.Success;
        // Recording happens before VisibleSilk changes, and Refresh follows the change.
        fp.BeginMemorizing(window, window.History, false);

        fp.VisibleSilk = isVisibleSilk;
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// コマンドの入力履歴を保存するかどうか
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The two-parameter form is stored with Lately; other counts are not.
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Lately;
        return CommandEntryType.Unnecessary;
    }

    #region Operation Commander

    public override string ToString() => "WHETHERSILK";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// ユーザー権限（必要）
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel =>
        Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion Operation Commander
}
