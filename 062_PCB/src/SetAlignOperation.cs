/*
 * Parses one Align argument from the analyzed command and applies it to every object in the
 * current selection. Execute converts the single parameter and passes it to ApplyAlign. ApplyAlign
 * copies the selected IDs, issues one SetAlign command per ID inside a multi-entry section, and
 * refreshes once after the section closes. ExecuteAtUnitConsideration parses the same argument but
 * sends it to one command that acts on the selected objects together. IsEntryCatetaker, IsEnable
 * and LimitLevel tell the command framework how the operation is recorded and when it may run.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility;

internal sealed class SetAlignOperation : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only exactly one parameter is handled. A count of zero or more than one falls to the
        // default branch and returns Error without touching the selection.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out Align t1))
                    {
                        return ApplyAlign(window,
                                          t1,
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
            case 1:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out Align t1))
                    {
                        window.CommandManager.Commands.
                               SetSelectedObjectsAlign.
                               Exucecute(t1);

                        return true;
                    }

                    return false;
                }

            default:
                return false;
        }
    }

    public OperationResult ApplyAlign(IPCBDataCore window,
                                      Align align,
                                      DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        // An empty selection is rejected before any section is opened, so nothing is recorded for
        // it.
        if (count == 0)
        {
            return OperationResult.Error;
        }

        int[] selectedIDs;

        // The using block groups every per-object SetAlign call into one section. The section is
        // disposed when the block ends, including when a call throws.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The IDs are copied into an array first, so the loop does not enumerate the live
            // selection collection while commands run against it.
            selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

            foreach (int id in selectedIDs)
            {
                window.CommandManager.Commands.SetAlign.Exucecute(id,
                                                                  align);
            }
        }

        // Refresh runs once, after the section has closed, rather than once per object.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType
        IsEntryCatetaker(IPCBDataCore window,
                         CommandAnalyzer anal,
                         DetailCommandModeManager mgr)
    {
        // Exactly one parameter marks the command as an entry. Any other count gives NonEntry.
        return anal.Parameters.Count == 1
                   ? CommandEntryType.Entry
                   : CommandEntryType.NonEntry;
    }

    public override string ToString()
    {
        return StringTable.GetString(54219);
    }

    public override bool IsEnable(IPCBDataCore window,
                                  CommandAnalyzer anal,
                                  DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
