/*
 * Handles the ExportPlaceInfo command, which has only a dialog-driven form. With no parameters it
 * asks ExportPartPlaceInfoOptionGetter for options through a dialog, then runs ExecuteExport with
 * a new ExportPartPlaceInfo for the window. ExecuteAtUnitConsideration forwards the zero-parameter
 * call to the ExportPlaceInfo entry of the window's command manager instead of exporting here. Any
 * parameters make Execute return Cancel and ExecuteAtUnitConsideration return false.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

/// <summary>
/// <see cref="ExportPlaceInfoCommand"/> Command 機能の提供を行うクラスです。
/// </summary>
internal sealed class ExportPlaceInfoCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare form exists; any parameter count above zero goes straight to Cancel.
        if (anal.Parameters.Count == 0)
        {
            return this.ExportPlaceInfoWithDialog(window, mgr);
        }

        return OperationResult.Cancel;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // True signals that the call was dispatched through the command manager, not that
                // the export succeeded.
                window.CommandManager.Commands.ExportPlaceInfo.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行する
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="mgr">明示モード</param>
    /// <returns>処理結果</returns>
    public OperationResult ExportPlaceInfoWithDialog(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        var setting = new ExportPartPlaceInfoOptionGetter(window).GetOptionByDialog();
        // A null setting from the dialog ends the command with Cancel before any export object is
        // built.
        if (setting == null)
        {
            return OperationResult.Cancel;
        }

        // Null is passed as the callback here, and the boolean outcome maps to Continue on success
        // and to Cancel otherwise.
        var result = new ExecuteExport(window, new ExportPartPlaceInfo(window), setting).Execute(true, null);
        if (result)
        {
            return OperationResult.Continue;
        }
        else
        {
            return OperationResult.Cancel;
        }
    }

    /// <summary>
    ///     コマンドのエントリータイプを示します。
    /// </summary>
    /// <param name="window">エレメントウィンドウ</param>
    /// <param name="anal">コマンド文字列</param>
    /// <param name="mgr">コマンドマネージャ</param>
    /// <returns>エントリータイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Normal is returned for every parameter count.
        _ = anal.Parameters.Count; return CommandEntryType.Normal;
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        return "ExportPlaceInfo";
    }

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
