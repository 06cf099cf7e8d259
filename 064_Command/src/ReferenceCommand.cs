/*
 * Sets a reference string on the selected objects from one string parameter. Execute converts the
 * parameter and calls ApplyReference, which first checks the selection and shows message Mes_0023
 * instead of applying when a check fails. Otherwise SetReference runs for each selected key inside
 * one section scope and the view is refreshed. ExecuteAtUnitConsideration sends the string to
 * SetSelectedObjectsReference in one call without those checks.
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
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class ReferenceCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count == 1)
		{
			if (!ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var output))
			{
				return OperationResult.SUCCESS;
			}
			return ApplyReference(window, output, mgr);
		}
		return OperationResult.SUCCESS;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        // Only a count of one is handled; any other count, or a failed string conversion, returns
        // false.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var output))
                {
                    window.CommandManager.Commands.SetSelectedObjectsReference.Exucecute(output);
                    return true;
                }
                return false;
            default:
                return false;
        }
	}

	public OperationResult ApplyReference(IDataCore window, string reference, DetailCommandModeManager mgr)
    {
        // The guard allows at most one DeviceBlock in the selection: with zero or one the symbol
        // check follows, with two or more the message at the end is shown and nothing changes.
        if (window.TempDataManager.SelectedObjects.GetObjects<DeviceBlock>().Count() <= 1)
        {
            // The selected Symbol objects must also satisfy
            // LibraryHelper.HasSingleLibraryInstance, or the same message is shown and SUCCESS
            // returned with nothing changed.
            if (!LibraryHelper.HasSingleLibraryInstance(window.TempDataManager.SelectedObjects.GetObjects<Symbol>()))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_0023));
                return OperationResult.SUCCESS;
            }
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // Once both checks pass, every selected key receives the reference, not only
                // device blocks or symbols.
                foreach (int selectedObject in window.TempDataManager.SelectedObjects.Keys)
                {
                    window.CommandManager.Commands.SetReference.Exucecute(selectedObject, reference);
                }
            }
            ViewRefreshCommand.GetInstance().Execute(window);
            return OperationResult.SUCCESS;
        }
        MessageDialog.Show(Renrano_.Message(LM.Message.Mes_0023));
        return OperationResult.SUCCESS;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 1)
		{
			return Renrano.Data.Memento.CommandEntryType.NO_FOLLOWING;
        }
		return Renrano.Data.Memento.CommandEntryType.IS_FOLLOWING;
    }

	public override string ToString()
	{
		return "Reference";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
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
