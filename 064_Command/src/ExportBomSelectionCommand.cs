/*
 * Handles a one-argument boolean command that writes the ExportBom attribute onto the parent
 * library of each selected symbol. Execute parses the argument and calls ApplyExportBom, which
 * does every write inside one multi-entry section and then runs Refresh.
 * ExecuteAtUnitConsideration instead forwards the parsed value to SetSelectedObjectsEnable. Any
 * other argument count, or a value that does not convert to bool, yields Invalid or false. The
 * command is disabled while the current detail mode is MOVE_OBJECT.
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

internal sealed class ExportBomSelectionCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			// ConvertArgs reports whether the parameter list reads as a bool; on false the switch
			// breaks out and Invalid is returned.
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var parameter))
			{
				return ApplyExportBom(window, parameter, mgr);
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
				// In unit-consideration mode the value goes to SetSelectedObjectsEnable, not
				// through ApplyExportBom.
				window.CommandManager.Commands.SetSelectedObjectsEnable.Exucecute(parameter);
				return true;
			}
			return false;
		default:
			return false;
		}
	}

	public OperationResult ApplyExportBom(IDataCore a, bool o, DetailCommandModeManager r)
	{
		// The section groups every attribute write of the loop into one multi-entry scope, which
		// is closed before Refresh runs.
		using (a.CreateSection_SheetMultiEntryCommand())
		{
			foreach (int key in a.TempDataManager.SelectedObjects.Keys)
			{
				// Selected keys whose object is not a Symbol are skipped, and a symbol with no
				// parent library is skipped by the null-conditional call.
				if (a.DataManager.Objects[key] is Symbol e)
				{
					// The flag is stored as text through bool.ToString, so true becomes "True".
					// Several selected symbols sharing one library write the same value to it
					// again.
					e.ParentLibrary?.SetLibraryHasAttribute(DefinitionedAttribute.ExportBom, o.ToString());
				}
			}
		}
		a.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
			// Exactly one argument is reported as CatatakerEntry, while the sibling commands
			// report PhaseEntry or NoEntry.
			return CommandEntryType.CatatakerEntry;
		default:
			return CommandEntryType.NoEntry;
		}
	}

	public override string ToString()
	{
		// StackFrame(0) is this method's own frame, so the result is the class name,
		// ExportBomSelectionCommand.
		return new StackFrame(0).GetMethod().ReflectedType.Name;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
