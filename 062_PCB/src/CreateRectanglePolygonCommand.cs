/*
 * Puts the PCB editor into the mode for creating a rectangular polygon when the command is given
 * with no parameters. Execute sets the mode itself, while ExecuteAtUnitConsideration runs the
 * window's registered RectanglePolygon command instead. When parameters are present, neither
 * method changes the mode.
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

internal sealed class CreateRectanglePolygonCommand : OperationCommand
{
	public override string ToString()
	{
		return StringTable.GetString(60350);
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
	/// EnterRectanglePolygonMode also returns Finished.
	/// </summary>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return this.EnterRectanglePolygonMode(window, mgr);
		}
		return OperationResult.Finished;
	}

	/// <summary>
	/// Returns true only after dispatching RectanglePolygon for a bare invocation. With parameters
	/// it runs nothing and returns false.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.RectanglePolygon.Exucecute();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Sets the mode before running Refresh, so the refresh happens with CREATE_RECTANGLE_POLYGON
	/// already current.
	/// </summary>
	public OperationResult EnterRectanglePolygonMode(IPCBDataCore display, DetailCommandModeManager mgrp1)
	{
		DetailCommandModeManager mgrp = mgrp1;
		mgrp.SetCommandMode(PCBDetailCmdExecuteType.CREATE_RECTANGLE_POLYGON);
		display.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Finished;
	}
}
