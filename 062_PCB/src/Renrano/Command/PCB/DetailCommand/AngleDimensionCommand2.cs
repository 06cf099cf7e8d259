/*
 * Enters angle-dimension creation mode when the command is called with no parameters; any other
 * parameter count returns Completed and changes nothing. With no parameters, Execute clears the
 * temporary objects, resets the creating mode, switches the detail command mode to angle-dimension
 * creation, turns snapping off and refreshes the view. ExecuteAtUnitConsideration sends the
 * no-parameter form back through the command manager's AngleDimension entry. IsEntryCatetaker
 * keeps that mode switch out of the history.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
/// <summary>
/// 角度寸法の作成モードを開始するコマンド
/// </summary>
internal sealed class AngleDimensionCommand2 : OperationCommand
{
/// <summary>
/// Only the no-parameter form does any work; a call with parameters completes without touching the
/// environment or the mode.
/// </summary>
public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
{
        switch (anal.Parameters.Count)
        {
        case 0:
                return BeginAngleDimension(window, mgr);
        default:
                return OperationResult.Completed;
        }
}

public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
{
        switch (anal.Parameters.Count)
        {
        case 0:
        {
                // The call goes back through the command manager, so the actual work happens when
                // Execute runs for this command. Returning true tells the caller that the call was
                // handled.
                window.CommandManager.Commands.AngleDimension.Exucecute();
                return true;
        }
        default:
                return false;
        }
}

public OperationResult BeginAngleDimension(IPCBDataCore curCore, DetailCommandModeManager mgr)
{
        // Leftover temporary objects from the previous operation are dropped before the new mode
        // begins.
        curCore.TempDataManager.Objects.Clear();

        PCBEnvironment env = curCore.Environment;
        env.CreatingMode = PCBEnvironment.PCBCreatingMode.None;

        // The mode is set only after the creating mode has been reset to None. This means the new
        // mode never starts while an earlier creation state is still active.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION);
        curCore.Environment.SnapMode = PCBEnvironment.PCBSnapMode.None;

        // A refresh redraws the view after the temporary objects were cleared and the environment
        // changed.
        curCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Completed;
}

/// <summary>
/// 新しいベースのコマンドを作った時の履歴に保存する内容を返します
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
{
        switch (anal.Parameters.Count)
        {
        case 0:
                // Entering the mode changes no board data, so the no-parameter form is marked
                // IgnoreEntry. Every other parameter count is reported as IsEntry.
                return CommandEntryType.IgnoreEntry;
        default:
                return CommandEntryType.IsEntry;
        }
}

/// <summary>
/// コマンド内容を返します
/// </summary>
public override string ToString()
{
        return StringTable.GetString(35244);
}

public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
{
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
}

/// <summary>
/// 十分なアプリケーションライセンスを持っているか
/// </summary>
public override LimitStateType LimitLevel
{
        get { return LimitStateType.ViewerLimit; }
}
}
}
