/*
 * Sets the port alignment of every selected object from one PortAlignType parameter. Execute
 * converts the parameter and calls ApplyPortAlign, which issues SetPortAlign for each selected key
 * inside one section scope and then refreshes the view. ExecuteAtUnitConsideration passes the
 * value to SetSelectedObjectsPortAlign in one call instead.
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

internal sealed class PortAlignCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		// Any count other than one, or a value that will not convert to PortAlignType, returns
		// SUCCESS without changing anything.
		if (count == 1)
		{
			if (!ParameterConverter.Instance.ConvertArgs<PortAlignType>(anal.Parameters, out var output))
			{
				return OperationResult.SUCCESS;
			}
			return ApplyPortAlign(window, output, mgr);
		}
		return OperationResult.SUCCESS;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            if (!ParameterConverter.Instance.ConvertArgs<PortAlignType>(anal.Parameters, out var output))
            {
                // Here the same failures return false rather than a result code.
                return false;
            }
            window.CommandManager.Commands.SetSelectedObjectsPortAlign.Exucecute(output);
            return true;
        }
        return false;
	}

	public OperationResult ApplyPortAlign(IDataCore window, PortAlignType align, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // No per-object check is made, so every selected key gets SetPortAlign.
            foreach (int selectedObject in window.TempDataManager.SelectedObjects.Keys)
            {
                window.CommandManager.Commands.SetPortAlign.Exucecute(selectedObject, align);
            }
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        // The parameter count is read and discarded; the entry type is IS_FOLLOWING for every
        // count.
        _ = anal.Parameters.Count;
        return Renrano.Data.Memento.CommandEntryType.IS_FOLLOWING;
    }

	public override string ToString()
	{
		return "PortAlign";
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
