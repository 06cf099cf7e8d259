/*
 * Defines the FixNewTrack operation command, which takes no parameters. The unit-consideration
 * check hands a zero-parameter call to the command manager's FixCreatingRoutes command and reports
 * it as handled. The direct Execute path with zero parameters returns whatever ExecuteDefault
 * gives, and any other count fails. The command never allows memento entry, is enabled only while
 * the current mode's execute type does not satisfy EqualsAny(), and needs only viewer-level
 * licensing.
 */
using System;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;

/// <summary>
/// 作業中コマンド：[Operation] [FixNewTrack] のコマンドクラス。
/// パスとしてのコマンド: "Operation.FixNewTrack"
/// </summary>
internal sealed class FixCreatingRoutesCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行メソッド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero is rejected with OPERATION_FAIL without touching the
        // data core.
        if (anal.Parameters.Count == 0)
        {
            return ExecuteDefault(window, mgr);
        }
        else
        {
            return OperationResult.OPERATION_FAIL;
        }
    }

    /// <summary>
    /// コマンド実行可能性判定メソッド。
    /// 作業中コマンドすべてでは必ず実装して下さい。
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    // The work is delegated to the command manager instead of ExecuteDefault;
                    // returning true marks the call as handled, while any non-zero count falls
                    // through to false.
                    window.CommandManager.Commands.FixCreatingRoutes.Exucecute();
                    return true;
                }
        }

        return false;
    }

    public OperationResult ExecuteDefault(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        return OperationResult.OPERATION_FAIL;
    }

    /// <summary>
    /// 記憶モードリクエストタイプを取得する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.CommandEntryNotAllowed;
    }

    /// <summary>
    /// コマンドの書式を返します
    /// </summary>
    public override string ToString()
    {
        return "FixNewTrack";
    }

    /// <summary>
    /// 有効かどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    /// <summary>
    /// 要求ライセンスレベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
