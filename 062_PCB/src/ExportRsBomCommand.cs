/*
 * Handles the ExportRSBom command, which accepts only an empty parameter list and hands the
 * window's parent project to OnlineBom.ExportRSBom. Execute runs the export directly, while
 * ExecuteAtUnitConsideration forwards the zero-parameter call to the ExportRSBom entry of the
 * window's command manager. Calls with parameters are rejected: Execute answers Cancel and
 * ExecuteAtUnitConsideration answers false.
 */
using System;
using Renrano.Command.Helper;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// <see cref="ExportRsBomCommand"/> Command 機能の提供を行うクラスです。
/// </summary>
internal sealed class ExportRsBomCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command cancel without exporting.
        if (anal.Parameters.Count == 0)
        {
            return this.ExportRsBomDefault(window, mgr);
        }

        return OperationResult.Cancel;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Dispatch goes through the command manager, and true only means the call was
                // handed on.
                window.CommandManager.Commands.ExportRSBom.Exucecute();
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
    public OperationResult ExportRsBomDefault(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The export covers the window's parent project, and Cancel is returned after the call
        // regardless of what the export did.
        OnlineBom.ExportRSBom(window.ParentProject);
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
        // Normal is returned for every parameter count.
        _ = anal.Parameters.Count; return CommandEntryType.Normal;
    }

    /// <inheritdoc/>
    public override string ToString()
    {
        // The returned name spells RS in capitals, as the command manager entry ExportRSBom does,
        // while the class name spells it Rs.
        return "ExportRSBom";
    }

    /// <inheritdoc/>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
