/*
 * Sets the port length of every selected object. Execute reads the single parameter as a long and
 * passes it unchanged to ApplyPortLength, which issues SetPortLength per selected key inside one
 * section scope and then refreshes the view. ExecuteAtUnitConsideration reads it as a double
 * instead, converts it with UnitConverterD.SomeUnit2Du and passes the result to
 * SetSelectedObjectsPortLength.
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

internal sealed class PortLengthCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count == 1)
		{
			// The value is taken as a whole number with no unit conversion; a wrong count or
			// failed conversion returns SUCCESS with no change.
			if (!ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out var output))
			{
				return OperationResult.SUCCESS;
			}
			return ApplyPortLength(window, output, mgr);
		}
		return OperationResult.SUCCESS;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            if (!ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out var output))
            {
                return false;
            }
            // Unlike Execute, this path accepts a fractional value and runs it through SomeUnit2Du
            // with the schematic's current unit before applying it.
            window.CommandManager.Commands.SetSelectedObjectsPortLength.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, output));
            return true;
        }
        return false;
	}

	public OperationResult ApplyPortLength(IDataCore window, long length, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int selectedObject in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetPortLength.Exucecute(selectedObject, length);
            }
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        // The count is discarded; every count maps to IS_FOLLOWING.
        _ = anal.Parameters.Count;
        return Renrano.Data.Memento.CommandEntryType.IS_FOLLOWING;
    }

	public override string ToString()
	{
		return "PortLength";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Disabled when EqualsAny finds the current mode's DetailCmdExecuteType to match
		// MOVE_OBJECT.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT);
	}

	public override LimitStateType LimitLevel
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
