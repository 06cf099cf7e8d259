/*
 * Routes a single string argument for the selected objects' PCB library name.
 * ExecuteAtUnitConsideration forwards the converted string to SetSelectedObjectsPCBLibraryName and
 * reports true. Execute passes the string to ApplyPcbLibraryName, which calls Setting.Break and
 * returns Invalid without touching the selection. Any other argument count gives Invalid, false or
 * NoEntry.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Renrano.Command;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetPcbLibraryNameCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			// A value that does not convert to string makes the switch break out, and Execute
			// returns Invalid.
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var parameter))
			{
				return ApplyPcbLibraryName(window, parameter, mgr);
			}
			break;
		}
		}
		return OperationResult.Invalid;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var parameter))
			{
				// Of the two entry points, only this one passes the string on to a command that
				// works on the selection.
				window.CommandManager.Commands.SetSelectedObjectsPCBLibraryName.Exucecute(parameter);
				return true;
			}
			return false;
		default:
			return false;
		}
	}

	public OperationResult ApplyPcbLibraryName(IDataCore a, string o, DetailCommandModeManager r)
	{
		// Neither parameter is read here, so the string stops at this method.
		Setting.Break();
		return OperationResult.Invalid;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
			// One argument reports PhaseEntry; any other count reports NoEntry.
			return CommandEntryType.PhaseEntry;
		default:
			return CommandEntryType.NoEntry;
		}
	}

	public override string ToString()
	{
		return new StackFrame(0).GetMethod().ReflectedType.Name;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
