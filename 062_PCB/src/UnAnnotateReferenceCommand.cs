/*
 * Sets the IsUnAnnotateReference flag on a footprint chosen by integer key. Execute converts a key
 * and a flag and calls ApplyUnAnnotateReference. That method checks that the key exists and names
 * a FootPrint, records it with BeginMemorizing and assigns the flag. ExecuteAtUnitConsideration
 * forwards the same pair to SetIsUnAnnotateReferenceToLibrary, and the remaining overrides control
 * storing, enabling and the required role.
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

internal sealed class UnAnnotateReferenceCommand : OperationCommand
{
    /// <summary>
    /// 正常系実行コマンド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters, key then flag, are expected; other counts and failed conversions return
        // Success and change nothing.
        switch (anal.Parameters.Count)
        {
            // WhetherUnAnnotateReferenceToLibrary Key WhetherUnAnnotateReferenceToLibrary
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsUnAnnotateReferenceToLibrary))
                    return OperationResult.Success;
                return ApplyUnAnnotateReference(window, key, bIsUnAnnotateReferenceToLibrary, mgr);

            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// 単位系任意実行コマンド
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns false for unsupported input, and true after forwarding to
        // SetIsUnAnnotateReferenceToLibrary.
        switch (anal.Parameters.Count)
        {
            // WhetherUnAnnotateReferenceToLibrary Key WhetherUnAnnotateReferenceToLibrary
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters, out var key, out var bIsUnAnnotateReferenceToLibrary))
                    return false;
                window.CommandManager.Commands.SetIsUnAnnotateReferenceToLibrary.Exucecute(key, bIsUnAnnotateReferenceToLibrary);

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// WhetherUnAnnotateReferenceToLibrary Key WhetherUnAnnotateReferenceToLibrary実行コマンド
    /// </summary>
    public OperationResult ApplyUnAnnotateReference(IPCBDataCore window, int key, bool isUnAnnotateReference, DetailCommandModeManager mgr)
    {
        // Missing keys exit first, before the type check.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(key))
            return OperationResult.Success;

        // Objects that are not a FootPrint are skipped without recording.
        if (window.DataManager.DataDictionary[key] is not FootPrint fp)
            return OperationResult.Success;
        // Recording precedes the assignment, and no Refresh call follows in this method.
        fp.BeginMemorizing(window, window.History, false);
        fp.IsUnAnnotateReference = isUnAnnotateReference;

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

    /// <summary>
    /// The command keyword is supplied through this ToString override.
    /// </summary>
    public override string ToString() => "WHETHERUNANNOTATELIB";

    /// <summary>
    /// Enabled only while EqualsAny on the current mode's execute type returns false.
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
