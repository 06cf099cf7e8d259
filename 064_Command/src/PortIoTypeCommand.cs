/*
 * Sets the port I/O type of every selected object from one PortIOType parameter. Execute converts
 * it and calls ApplyPortIoType, which issues SetPortIOType per selected key inside one section
 * scope. ExecuteAtUnitConsideration hands the value to SetSelectedObjectsPortIOType in a single
 * call.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PortIoTypeCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		// A wrong parameter count or a failed conversion still returns SUCCESS, with no objects
		// changed.
		if (count == 1)
		{
			if (!ParameterConverter.Instance.ConvertArgs<PortIOType>(anal.Parameters, out var output))
			{
				return OperationResult.SUCCESS;
			}
			return ApplyPortIoType(window, output, mgr);
		}
		return OperationResult.SUCCESS;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            // This path reports the same failures as false.
            if (!ParameterConverter.Instance.ConvertArgs<PortIOType>(anal.Parameters, out var output))
            {
                return false;
            }
            window.CommandManager.Commands.SetSelectedObjectsPortIOType.Exucecute(output);
            return true;
        }
        return false;
	}

	public OperationResult ApplyPortIoType(IDataCore window, PortIOType ioType, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int selectedObject in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetPortIOType.Exucecute(selectedObject, ioType);
            }
        }
        // Refreshing goes through the Refresh command rather than ViewRefreshCommand, and runs
        // after the section has closed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.SUCCESS;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Exactly one parameter yields NO_FOLLOWING; any other count, including zero, yields
		// IS_FOLLOWING.
		if (anal.Parameters.Count == 1)
		{
			return Renrano.Data.Memento.CommandEntryType.NO_FOLLOWING;
        }
		return Renrano.Data.Memento.CommandEntryType.IS_FOLLOWING;
    }

	public override string ToString()
	{
		return "PortIOType";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The result depends only on what EqualsAny returns for the mode's DetailCmdExecuteType
		// when given no values to compare against.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
