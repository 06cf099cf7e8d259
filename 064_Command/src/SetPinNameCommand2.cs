/*
 * Writes or clears the shared pin-name text of each selected object. With one string argument
 * Execute calls ApplyPinName. With no arguments it calls ClearPinName, which writes string.Empty.
 * Both methods loop over the selection inside one multi-entry section, skip objects whose
 * SharedPinNameID is negative, call SetText on that ID and refresh the view afterwards.
 * ExecuteAtUnitConsideration maps the same two argument counts to SetSelectedObjectsPinName, with
 * or without the value, and the command is disabled while the mode is MOVE_OBJECT.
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

internal sealed class SetPinNameCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var parameter))
			{
				return ApplyPinName(window, parameter, mgr);
			}
			break;
		}
		// Zero arguments is a valid call here and means clear, whereas the sibling commands accept
		// only one argument.
		case 0:
			return ClearPinName(window, mgr);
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
				window.CommandManager.Commands.SetSelectedObjectsPinName.Exucecute(parameter);
				return true;
			}
			return false;
		case 0:
			// The parameterless overload covers the clear case in unit-consideration mode.
			window.CommandManager.Commands.SetSelectedObjectsPinName.Exucecute();
			return true;
		default:
			return false;
		}
	}

	public OperationResult ApplyPinName(IDataCore a, string o, DetailCommandModeManager r)
	{
		using (a.CreateSection_SheetMultiEntryCommand())
		{
			foreach (int key in a.TempDataManager.SelectedObjects.Keys)
			{
				// SetText is addressed by this ID, not by the selected key itself.
				int sharedPinNameID = a.DataManager.Objects[key].SharedPinNameID;
				int num = sharedPinNameID;
				// A negative ID, for example -1, skips the object, so a selection with no
				// non-negative IDs changes nothing but still refreshes.
				if (num < 0)
				{
					continue;
				}
				a.CommandManager.Commands.SetText.Exucecute(num, o);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(a);
		return OperationResult.Invalid;
	}

	public OperationResult ClearPinName(IDataCore a, DetailCommandModeManager o)
	{
		using (a.CreateSection_SheetMultiEntryCommand())
		{
			foreach (int key in a.TempDataManager.SelectedObjects.Keys)
			{
				int sharedPinNameID = a.DataManager.Objects[key].SharedPinNameID;
				int num = sharedPinNameID;
				if (num < 0)
				{
					continue;
				}
				// Clearing writes an empty string through the same SetText path as ApplyPinName.
				a.CommandManager.Commands.SetText.Exucecute(num, string.Empty);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(a);
		return OperationResult.Invalid;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Both branches return NoEntry, so every argument count reports NoEntry.
		switch (anal.Parameters.Count)
		{
		case 0:
			return CommandEntryType.NoEntry;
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
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
