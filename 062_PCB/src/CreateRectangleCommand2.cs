/*
 * Puts the PCB editor into rectangle-creation mode when the command is given with no parameters.
 * Execute sets the mode itself, while ExecuteAtUnitConsideration runs the window's registered
 * Rectangle command instead. When parameters are present, neither method changes the mode.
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
using System;

internal sealed class CreateRectangleCommand2 : OperationCommand
{
	public override string ToString()
	{
		return StringTable.GetString(59464);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, Array.Empty<object>());
	}

	/// <summary>
	/// Reports no entry type, whatever the parameter count.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		return CommandEntryType.None;
	}

	/// <summary>
	/// Only a bare invocation changes the mode. The result is Finished in both branches, because
	/// EnterRectangleMode also returns Finished.
	/// </summary>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return this.EnterRectangleMode(window, mgr);
		}
		return OperationResult.Finished;
	}

	/// <summary>
	/// Returns true only after dispatching the Rectangle command for a bare invocation. With
	/// parameters it runs nothing and returns false.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.Rectangle.Exucecute();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Sets the detail command mode before running Refresh, so the refresh happens with
	/// CREATE_RECTANGLE already current.
	/// </summary>
	public OperationResult EnterRectangleMode(IPCBDataCore display, DetailCommandModeManager mgrp1)
	{
		DetailCommandModeManager mgrp = mgrp1;
		mgrp.SetCommandMode(PCBDetailCmdExecuteType.CREATE_RECTANGLE);
		display.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Finished;
	}
}
