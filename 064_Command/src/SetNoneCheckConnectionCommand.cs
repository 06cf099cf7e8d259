/*
 * Sets a boolean flag on every selected object through SetIsNoneCheckConnection. Execute accepts
 * exactly one argument that converts to bool and passes it to ApplyNoneCheckConnection. That
 * method issues one SetIsNoneCheckConnection call per selected key inside a single multi-entry
 * section, then refreshes the view. ExecuteAtUnitConsideration instead forwards the value to
 * SetSelectedObjectsIsNoneCheckConnection. Other argument counts give Invalid or false.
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

internal sealed class SetNoneCheckConnectionCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var parameter))
			{
				return ApplyNoneCheckConnection(window, parameter, mgr);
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
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var parameter))
			{
				// The unit-consideration path hands the whole selection to one command instead of
				// looping here.
				window.CommandManager.Commands.SetSelectedObjectsIsNoneCheckConnection.Exucecute(parameter);
				return true;
			}
			return false;
		default:
			return false;
		}
	}

	public OperationResult ApplyNoneCheckConnection(IDataCore a, bool o, DetailCommandModeManager r)
	{
		using (a.CreateSection_SheetMultiEntryCommand())
		{
			// Every selected key is passed on as it is. Unlike ExportBomSelectionCommand, nothing
			// here tests the object's type.
			foreach (int key in a.TempDataManager.SelectedObjects.Keys)
			{
				a.CommandManager.Commands.SetIsNoneCheckConnection.Exucecute(key, o);
			}
		}
		// The refresh runs only after the using block has disposed the section.
		ViewRefreshCommand.GetInstance().Execute(a);
		// Execute returns this value as it is, so an applied change and a rejected argument both
		// report Invalid to the caller.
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
