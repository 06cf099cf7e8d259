/*
 * Toggles the visibility of the pin-number objects tied to the selected objects, from one boolean
 * parameter. Execute converts the parameter and calls ApplyPinNumberVisibility, which issues a
 * SetVisible command per selected object and then rebuilds the selection.
 * ExecuteAtUnitConsideration instead hands the whole selection to SetSelectedObjectsPinNoVisible
 * in a single call.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Collections.Generic;

internal sealed class PinNumberVisibilityCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Only exactly one parameter is acted on; zero or several fall through to SUCCESS with no
		// change, as does a parameter that fails to convert to bool.
		int count = anal.Parameters.Count;
		if (count == 1)
		{
			if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var output))
			{
				return OperationResult.SUCCESS;
			}
			return ApplyPinNumberVisibility(window, output, mgr);
		}
		return OperationResult.SUCCESS;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        int count = anal.Parameters.Count;
        if (count == 1)
        {
            if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var output))
            {
                return false;
            }
            // Unlike Execute, this path reports false for a wrong count or failed conversion, and
            // true once the selection-wide command is issued.
            window.CommandManager.Commands.SetSelectedObjectsPinNoVisible.Exucecute(output);
            return true;
        }
        return false;
	}

	public OperationResult ApplyPinNumberVisibility(IDataCore window, bool visible, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int selectedObject in window.TempDataManager.SelectedObjects.Keys)
            {
                int sharedPinNoID = window.DataManager.Objects[selectedObject].SharedPinNoID;
                // A negative ID is skipped; e.g. selected objects with SharedPinNoID 12 and -1
                // give one SetVisible call, for 12.
                if (sharedPinNoID >= 0)
                {
                    window.CommandManager.Commands.SetVisible.Exucecute(sharedPinNoID, visible);
                }
            }
            // The keys are copied before Clear because the selection is then emptied and refilled
            // through SelectObject, and the loop must not enumerate a collection it is changing.
            List<int> list = new List<int>();
            foreach (int key in window.TempDataManager.SelectedObjects.Keys)
            {
                list.Add(key);
            }
            window.TempDataManager.SelectedObjects.Clear();
            foreach (int item in list)
            {
                window.CommandManager.Commands.SelectObject.Exucecute(item);
            }
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Exactly one parameter gives NO_FOLLOWING; any other count gives IS_FOLLOWING.
		if (anal.Parameters.Count == 1)
		{
			return Renrano.Data.Memento.CommandEntryType.NO_FOLLOWING;
        }
		return Renrano.Data.Memento.CommandEntryType.IS_FOLLOWING;
    }

	public override string ToString()
	{
		return "PinNoVisible";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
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
