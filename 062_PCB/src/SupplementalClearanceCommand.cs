/*
 * Sets the supplemental clearance on the selected objects from a single numeric parameter. Execute
 * parses the parameter as a long and applies it per selected ID through
 * ApplySupplementalClearance. The per-ID calls are grouped in one multi-entry section, and the
 * method refreshes afterwards. ExecuteAtUnitConsideration parses a double in the environment's
 * unit, converts it with UnitConverterD.SomeUnit2Du and passes it to one selection-wide command.
 * Either path needs exactly one parameter.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SupplementalClearanceCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		long value;
		OperationResult result;
		if (count != 1)
		{
			result = OperationResult.cancelled;
		}
		else if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out value))
		{
			result = OperationResult.cancelled;
		}
		else
		{
			// Reached only with one parameter that parsed as a long; that value is used unchanged.
			result = this.ApplySupplementalClearance(window, value, mgr);
		}
		return result;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		double valueInComponents;
		bool result;
		if (count != 1)
		{
			result = false;
		}
		else if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out valueInComponents))
		{
			result = false;
		}
		else
		{
			// The entered value is in window.Environment.Unit and is converted before the
			// selection-wide command receives it.
			window.CommandManager.Commands.SetSelectedObjectsSupplementalClearance.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, valueInComponents));
			result = true;
		}
		return result;
	}

	public OperationResult ApplySupplementalClearance(IPCBDataCore window, long value, DetailCommandModeManager mgr)
	{
		int count = window.TempDataManager.SelectedIDs.Count;
		OperationResult result;
		if (count == 0)
		{
			// No selected IDs means cancel with no section opened and no command run.
			result = OperationResult.cancelled;
		}
		else
		{
			// The section groups every per-ID clearance change and is disposed before Refresh.
			using (window.CreateSection_SheetMultiEntryCommand())
			{
				foreach (int id in window.TempDataManager.SelectedIDs)
				{
					AbstractData abstractData = window.DataManager.Objects[id];
					window.CommandManager.Commands.SetSupplementalClearance.Exucecute(id, value);
				}
			}
			window.CommandManager.Commands.Refresh.Exucecute();
			result = OperationResult.cancelled;
		}
		return result;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Returns Canceled for any parameter count. Unlike the count check in Execute, this method
		// never yields Entry.
		return CommandEntryType.Canceled;
	}

	public override string ToString()
	{
		return StringTable.GetString(56265);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled unless the current mode's execute type matches a listed candidate; the candidate
		// list passed here is empty.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
