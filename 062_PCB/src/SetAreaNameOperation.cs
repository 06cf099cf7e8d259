/*
 * Sets or clears the area name of every selected object. With no parameters, Execute calls
 * ClearAreaName, which writes string.Empty to each selected ID. With one string parameter, Execute
 * calls ApplyAreaName, which writes that string. Both methods take the same steps: reject an empty
 * selection, copy the selected IDs, issue one SetAreaName per ID inside a multi-entry section,
 * then refresh once. ExecuteAtUnitConsideration maps the same two cases onto
 * SetSelectedObjectsAreaName, calling it without an argument for the clear case.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility;

internal sealed class SetAreaNameOperation : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Here zero parameters is a valid form and means clear the name. The single-argument
            // operations treat a count of zero as Error.
            case 0:
                return ClearAreaName(window,
                                     mgr);

            case 1:
                {
                    // If the one argument cannot be converted to a string, Error is returned and
                    // the selection is left unchanged.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out string s1))
                    {
                        return ApplyAreaName(window,
                                             s1,
                                             mgr);
                    }

                    return OperationResult.Error;
                }

            default:
                return OperationResult.Error;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window,
                                                    CommandAnalyzer anal,
                                                    DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    // The parameterless overload handles the clear case. The value it assigns is
                    // decided inside that command.
                    window.CommandManager.Commands.
                           SetSelectedObjectsAreaName.
                           Exucecute();

                    return true;

                }

            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out string s1))
                    {
                        window.CommandManager.Commands.
                               SetSelectedObjectsAreaName.
                               Exucecute(s1);

                        return true;
                    }

                    return false;
                }

            default:
                return false;
        }
    }

    public OperationResult ApplyAreaName(IPCBDataCore window, string name, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        // An empty selection gives Error before any section is opened.
        if (count == 0)
        {
            return OperationResult.Error;
        }

        int[] selectedIDs;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The IDs are copied first so the loop does not enumerate the live selection while
            // SetAreaName commands run.
            selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

            foreach (int id in selectedIDs)
            {
                window.CommandManager.Commands.SetAreaName.Exucecute(id,
                                                                     name);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        // Success is returned once every selected object is updated.
        return OperationResult.Success;
    }

    public OperationResult ClearAreaName(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        // Clearing also needs a selection. With none, Error is returned and nothing is written.
        if (count == 0)
        {
            return OperationResult.Error;
        }

        int[] selectedIDs;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

            foreach (int id in selectedIDs)
            {
                // Clearing reuses SetAreaName with string.Empty instead of a separate command, so
                // both paths share the same per-object handling.
                window.CommandManager.Commands.SetAreaName.Exucecute(id,
                                                                     string.Empty);
            }
        }

        // As in ApplyAreaName, the refresh happens once, after the section closes.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType
        IsEntryCatetaker(IPCBDataCore window,
                         CommandAnalyzer anal,
                         DetailCommandModeManager mgr)
    {
        // For any parameter count, zero included, the command reports NonEntry.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonEntry;

            default:
                return CommandEntryType.NonEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(54020);
    }

    public override bool IsEnable(IPCBDataCore window,
                                  CommandAnalyzer anal,
                                  DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
