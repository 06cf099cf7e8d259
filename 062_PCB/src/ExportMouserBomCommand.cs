/*
 * Handles the ExportMouserBom command, which accepts only an empty parameter list and hands the
 * window's parent project to OnlineBom.ExportMouserBom. Execute runs the export directly.
 * ExecuteAtUnitConsideration instead forwards the same zero-parameter call to the ExportMouserBom
 * entry of the window's command manager. Any call with parameters is rejected: Execute answers
 * Cancel and ExecuteAtUnitConsideration answers false.
 */
using System;
using Renrano.Command.Helper;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// <see cref="ExportMouserBomCommand"/> Command 機能の提供を行うクラスです。
/// </summary>
internal sealed class ExportMouserBomCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare command form is supported; one stray argument gives a count of 1, and the
        // export is never reached.
        if (anal.Parameters.Count == 0)
        {
            return this.ExportBomToMouser(window, mgr);
        }

        return OperationResult.Cancel;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Dispatches through the window's command manager rather than calling
                // ExportBomToMouser here; true tells the caller only that the command was handed
                // on, not that the export succeeded.
                window.CommandManager.Commands.ExportMouserBom.Exucecute();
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
    public OperationResult ExportBomToMouser(Renrano.Interface.Manager.IPCBDataCore window, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        // The export works on the window's parent project, not on the window itself, and Cancel is
        // returned after the call whatever it did, so the result carries no information about the
        // export.
        OnlineBom.ExportMouserBom(window.ParentProject);
        return OperationResult.Cancel;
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
        _ = anal.Parameters.Count;
        // Every parameter count yields Normal.
        return CommandEntryType.Normal;
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        return "ExportMouserBom";
    }

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement depends only on the current mode's DetailCmdExecuteType, not on the window or
        // the parameters.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
