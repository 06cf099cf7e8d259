/*
 * Switches the editor into the drop-property detail mode on a parameterless call and then
 * refreshes. Any parameter makes Execute return Error and makes ExecuteAtUnitConsideration return
 * false. Without parameters, ExecuteAtUnitConsideration runs the window's DropProperty command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class DropPropertyCommand4:OperationCommand{public override OperationResult Execute(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch (anal.Parameters.Count)
{case 0:return ExecuteDropProperty(window,mgr);default:return OperationResult.Error;}}
public override bool ExecuteAtUnitConsideration(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch (anal.Parameters.Count)
{case 0:window.CommandManager.Commands.DropProperty.Exucecute();return true;default:return false;}}
/// <summary>
/// Refresh runs after the mode switch. The method reports Error even though the mode change has
/// already been applied.
/// </summary>
public OperationResult ExecuteDropProperty(IPCBDataCore window,DetailCommandModeManager mgr){mgr.SetCommandMode(PCBDetailCmdExecuteType.DROP_PROPERTY);window.CommandManager.Commands.Refresh.Exucecute();return OperationResult.Error;}

/// <summary>
/// A parameterless call is entered as AfterLastCommand, and any other count as
/// BeforeChangingCommandMode.
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch (anal.Parameters.Count)
{case 0:return CommandEntryType.AfterLastCommand;default:return CommandEntryType.BeforeChangingCommandMode;}}

public override string ToString() => "DROP_PROPERTY";
public override bool IsEnable(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
public override ApplicationRole.LimitStateType LimitLevel=>ApplicationRole.LimitStateType.ViewerLimit;
}
