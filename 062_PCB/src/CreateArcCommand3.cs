/*
 * Puts the editor into arc drawing mode from a text command. Execute accepts either no parameters
 * or a line type plus an integer width, sets the detail command mode to CREATE_ARC and refreshes
 * the view. ExecuteAtUnitConsideration takes the same two shapes but parses the width as a double
 * in the environment's unit, converts it to internal units and hands it to the Arc command entry.
 * Other parameter counts, or values that fail to convert, return a failure without touching the
 * mode.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class CreateArcCommand3 : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		LineType lineType;
		long width;
		switch (anal.Parameters.Count)
		{
		case 0:
			return SetArcMode(window, mgr);
		case 2:
			// Conversion is positional: the first parameter must parse as LineType and the second
			// as long, otherwise CommandFaild is returned before any mode change.
			if (!ParameterConverter.Instance.ConvertArgs<LineType, long>(anal.Parameters, out lineType, out width))
			{
				return OperationResult.CommandFaild;
			}
			return SetArcMode(window, lineType, width, mgr);
		default:
			return OperationResult.CommandFaild;
		}
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		LineType lineType;
		double width;
		int count = anal.Parameters.Count;
		if (count == 0)
		{
			// The bare form forwards to the Arc entry with no arguments.
			window.CommandManager.Commands.Arc.Exucecute();
			return true;
		}
		if (count == 2)
		{
			if (!ParameterConverter.Instance.ConvertArgs<LineType, double>(anal.Parameters, out lineType, out width))
			{
				return false;
			}
			// A width of 1.0 is first turned from the environment unit into internal units by
			// SomeUnit2Du; the line type is passed as parsed.
			window.CommandManager.Commands.Arc.Exucecute(lineType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width));
			return true;
		}
		return false;
	}

	public OperationResult SetArcMode(IPCBDataCore dataCore, DetailCommandModeManager mgr)
	{
		// The mode changes before the refresh, so the redraw reflects CREATE_ARC.
		mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ARC);
		dataCore.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.CommandFaild;
	}

	public OperationResult SetArcMode(IPCBDataCore dataCore, LineType lineType, long width, DetailCommandModeManager mgr)
	{
		mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ARC);
		dataCore.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.CommandFaild;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// A two-parameter call is entered as a point-and-point gesture by mouse or keyboard; zero
		// or other counts report None.
		if (anal.Parameters.Count == 2)
		{
			return CommandEntryType.PointAndPointMouseOrKeyboard;
		}
		return CommandEntryType.None;
	}

	public override string ToString()
	{
		return StringTable.GetString(35298);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !((object)mgr.CurrentMode.DetailCmdExecuteType).EqualsAny(Array.Empty<object>());
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
