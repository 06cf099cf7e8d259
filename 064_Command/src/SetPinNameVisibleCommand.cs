/*
 * Shows or hides the shared pin-name text of the selected objects, based on one bool argument.
 * ApplyPinNameVisible calls SetVisible on each non-negative SharedPinNameID. Still inside the same
 * multi-entry section, it then copies the selected keys, clears the selection and re-selects each
 * key through SelectObject before refreshing the view. ExecuteAtUnitConsideration instead passes
 * the value to SetSelectedObjectsPinNameVisible. Other argument counts give Invalid or false.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Linq;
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

internal sealed class SetPinNameVisibleCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var parameter))
			{
				return ApplyPinNameVisible(window, parameter, mgr);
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
				window.CommandManager.Commands.SetSelectedObjectsPinNameVisible.Exucecute(parameter);
				return true;
			}
			return false;
		default:
			return false;
		}
	}

	public OperationResult ApplyPinNameVisible(IDataCore a, bool o, DetailCommandModeManager r)
	{
		using (a.CreateSection_SheetMultiEntryCommand())
		{
			foreach (int key in a.TempDataManager.SelectedObjects.Keys)
			{
				int sharedPinNameID = a.DataManager.Objects[key].SharedPinNameID;
				int num = sharedPinNameID;
				// Objects with a negative ID, for example -1, are left unchanged, but they are
				// still re-selected below.
				if (num < 0)
				{
					continue;
				}
				a.CommandManager.Commands.SetVisible.Exucecute(num, o);
			}
			// The keys are copied first because Clear empties the collection they come from. The
			// re-select loop also walks this list rather than SelectedObjects, which SelectObject
			// may change.
			List<int> list = new List<int>();
			foreach (int key2 in a.TempDataManager.SelectedObjects.Keys)
			{
				list.Add(key2);
			}
			// The clear and the re-selection run inside the section, so they share the multi-entry
			// scope with the SetVisible calls; keys are re-selected in the order they were read.
			a.TempDataManager.SelectedObjects.Clear();
			foreach (int item in list)
			{
				a.CommandManager.Commands.SelectObject.Exucecute(item);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(a);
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
