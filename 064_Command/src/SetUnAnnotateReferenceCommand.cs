/*
 * Sets the IsUnAnnotateReferenceToLibrary flag on selected symbols from one bool argument.
 * ApplyUnAnnotateReference walks SelectedObjects.SymbolIDs rather than all selected keys. It calls
 * SetIsUnAnnotateReferenceToLibrary once per ID inside a single multi-entry section, then
 * refreshes the view. ExecuteAtUnitConsideration forwards the value to
 * SetSelectedObjectsIsUnAnnotateReferenceToLibrary. Other argument counts, or a value that does
 * not convert to bool, give Invalid or false.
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

internal sealed class SetUnAnnotateReferenceCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var parameter))
			{
				return ApplyUnAnnotateReference(window, parameter, mgr);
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
				// Unit-consideration mode applies the value through one call for the whole
				// selection.
				window.CommandManager.Commands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary.Exucecute(parameter);
				return true;
			}
			return false;
		default:
			return false;
		}
	}

	public OperationResult ApplyUnAnnotateReference(IDataCore a, bool o, DetailCommandModeManager r)
	{
		using (a.CreateSection_SheetMultiEntryCommand())
		{
			// Iteration covers only the selection's symbol IDs, so no per-object type test is
			// needed, unlike the Symbol check in ExportBomSelectionCommand.
			foreach (int symbolID in a.TempDataManager.SelectedObjects.SymbolIDs)
			{
				a.CommandManager.Commands.SetIsUnAnnotateReferenceToLibrary.Exucecute(symbolID, o);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(a);
		// Execute returns this value, so callers get Invalid even after the flags have been
		// written.
		return OperationResult.Invalid;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		// Both branches return NoEntry, so every argument count reports NoEntry.
		case 1:
			return CommandEntryType.NoEntry;
		default:
			return CommandEntryType.NoEntry;
		}
	}

	public override string ToString()
	{
		// The result is the declaring class name, SetUnAnnotateReferenceCommand.
		return new StackFrame(0).GetMethod().ReflectedType.Name;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
