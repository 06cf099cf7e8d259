/*
 * Writes or clears the pin-number text of the selected objects. With no parameter, Execute calls
 * the ApplyPinNumber overload that writes string.Empty; with one string parameter it calls the
 * overload that writes that string. Either overload changes only objects whose SharedPinNoID is
 * zero or more, inside one section scope, and then refreshes the view. ExecuteAtUnitConsideration
 * maps the same two cases onto SetSelectedObjectsPinNo.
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
using System.Linq;

internal sealed class SetPinNumberCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Two or more parameters, or a single parameter that does not convert to string, return
		// SUCCESS with nothing applied.
		return anal.Parameters.Count switch
		{
			0 => ApplyPinNumber(window, mgr), 
			1 => !ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var output2) ? OperationResult.SUCCESS : ApplyPinNumber(window, output2, mgr), 
			_ => OperationResult.SUCCESS, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
        switch (anal.Parameters.Count)
            {
                // With no parameter the selection-wide command is called without an argument; this
                // path returns false only for a failed conversion or a count above one.
                case 0:
                    window.CommandManager.Commands.SetSelectedObjectsPinNo.Exucecute();
                    return true;
                case 1:
                    {
                        if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var result))
                        {
                            window.CommandManager.Commands.SetSelectedObjectsPinNo.Exucecute(result);
                            return true;
                        }
                        return false;
                    }
                default:
                    return false;
            }
	}

	public OperationResult ApplyPinNumber(IDataCore window, string pinNo, DetailCommandModeManager mgr)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int objKey in window.TempDataManager.SelectedObjects.Keys)
            {
                // The text is set on the shared pin-number object, not on the selected object
                // itself; e.g. a selected key whose SharedPinNoID is 7 sends SetText(7, pinNo),
                // and one with -1 is skipped.
                int sharedPinNoID = window.DataManager.Objects[objKey].SharedPinNoID;
                if (sharedPinNoID >= 0)
                {
                    window.CommandManager.Commands.SetText.Exucecute(sharedPinNoID, pinNo);
                }
            }
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

	/// <summary>
	/// Same loop as the overload above with string.Empty as the text, so a zero-parameter call
	/// clears the pin number on each object with a non-negative SharedPinNoID.
	/// </summary>
	public OperationResult ApplyPinNumber(IDataCore window, DetailCommandModeManager mgr)
	{
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int objKey in window.TempDataManager.SelectedObjects.Keys)
            {
                int sharedPinNoID = window.DataManager.Objects[objKey].SharedPinNoID;
                if (sharedPinNoID >= 0)
                {
                    window.CommandManager.Commands.SetText.Exucecute(sharedPinNoID, string.Empty);
                }
            }
        }
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.SUCCESS;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Both arms give IS_FOLLOWING, so the entry type is the same for every parameter count.
		return anal.Parameters.Count switch
		{
			0 => Renrano.Data.Memento.CommandEntryType.IS_FOLLOWING, 
			_ => Renrano.Data.Memento.CommandEntryType.IS_FOLLOWING, 
		};
	}

	public override string ToString()
	{
		return "PinNo";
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
