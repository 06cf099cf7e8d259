/*
 * Handles the add-snap-point command for a schematic window, which takes exactly four parameters:
 * an ID, a group ID and an X and Y position. Execute converts them as integers and longs and hands
 * them to AddSnapPoint. ExecuteAtUnitConsideration instead reads the position as doubles in the
 * sheet's unit, converts it, and re-issues the request through the command manager's
 * AddSnapPointToGroupWithID command.
 */
using System;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Ink;
using Renrano.AutoRouter;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed partial class AddSnapPointCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any count other than four fails before conversion is tried, and a parameter that cannot
		// be converted also falls through to Failed.
		if (anal.Parameters.Count == 4)
		{
			int id;
			int groupId;
			long x;
			long y;
			if (ParameterConverter.Instance.ConvertArgs<int, int, long, long>(anal.Parameters, out id, out groupId, out x, out y))
			{
				return this.AddSnapPoint(window, id, groupId, x, y, mgr);
			}
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 4)
		{
			int id;
			int groupId;
			double x;
			double y;
			if (ParameterConverter.Instance.ConvertArgs<int, int, double, double>(anal.Parameters, out id, out groupId, out x, out y))
			{
				// Both coordinates are converted from the schematic environment's current unit
				// with SomeUnit2Du before dispatch. The dispatched command's result is not
				// checked, so true means only that the four parameters parsed.
				window.CommandManager.Commands.AddSnapPointToGroupWithID.Exucecute(id, groupId, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
				return true;
			}
			return false;
		}
		return false;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Four parameters allow the entry to be appended (APPEND_ALLOW); any other count starts a
		// new command.
		if (anal.Parameters.Count != 4)
		{
			return CommandEntryType.NEW_COMMAND;
		}
		return CommandEntryType.APPEND_ALLOW;
	}

	public override string ToString()
	{
		return Resources.Command_Name_Add_Snap;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
	}

	public override LimitStateType LimitLevel
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
