/*
 * Sets the primary target point type on the selected objects from a single command parameter. Both
 * execution paths need exactly one parameter that ParameterConverter can turn into a
 * TargetPointType. Execute loops over the selection through ApplyTargetPointType, inside one
 * multi-entry section followed by a refresh. ExecuteAtUnitConsideration passes the value to one
 * selection-wide command. The value is an enum, so neither path does any unit conversion.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class TargetPointTypeCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		TargetPointType targetPointType;
		OperationResult result;
		if (count != 1)
		{
			result = OperationResult.cancelled;
		}
		else if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out targetPointType))
		{
			result = OperationResult.cancelled;
		}
		else
		{
			// Only reached with one parsed value; the empty-selection check happens inside the
			// apply method.
			result = this.ApplyTargetPointType(window, targetPointType, mgr);
		}
		return result;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		TargetPointType targetPointType;
		bool result;
		if (count != 1)
		{
			result = false;
		}
		else if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out targetPointType))
		{
			result = false;
		}
		else
		{
			// This path uses the selection-wide command, so no per-ID loop or Refresh call appears
			// here.
			window.CommandManager.Commands.SetSelectedObjectsTargetPointType1.Exucecute(targetPointType);
			result = true;
		}
		return result;
	}

	public OperationResult ApplyTargetPointType(IPCBDataCore window, TargetPointType targetPointType, DetailCommandModeManager mgr)
	{
		int count = window.TempDataManager.SelectedIDs.Count;
		OperationResult result;
		if (count == 0)
		{
			// With nothing selected, this returns cancelled before a section is opened or any
			// command runs.
			result = OperationResult.cancelled;
		}
		else
		{
			// Each SetTargetPointType call for the selection is entered inside this one section.
			// The section closes before Refresh.
			using (window.CreateSection_SheetMultiEntryCommand())
			{
				foreach (int id in window.TempDataManager.SelectedIDs)
				{
					window.CommandManager.Commands.SetTargetPointType.Exucecute(id, targetPointType);
				}
			}
			window.CommandManager.Commands.Refresh.Exucecute();
			result = OperationResult.cancelled;
		}
		return result;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		CommandEntryType result;
		// Entry depends only on the parameter count. A value that cannot be converted is rejected
		// later by Execute.
		if (anal.Parameters.Count == 1)
		{
			result = CommandEntryType.Entry;
		}
		else
		{
			result = CommandEntryType.Canceled;
		}
		return result;
	}

	public override string ToString()
	{
		return StringTable.GetString(56081);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled unless the current mode's execute type matches a listed candidate; the list
		// passed here is empty.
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
