/*
 * Applies one CircleDimensionType to every selected object. Execute and ExecuteAtUnitConsideration
 * parse the same enum argument with no conversion. Execute passes it to ApplyCircleDimensionType,
 * which copies the selected IDs, calls SetCircleDimensionType for each inside a multi-entry
 * section, and refreshes once. ExecuteAtUnitConsideration sends the value to a single command that
 * acts on the whole selection.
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

internal sealed class SetCircleDimensionTypeOperation : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a single parameter is accepted. Any other count returns Error and changes nothing.
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // If the argument does not convert to a CircleDimensionType, Error is returned
                    // before the selection is read.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out CircleDimensionType t1))
                    {
                        return ApplyCircleDimensionType(window,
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
                    // No unit conversion applies to an enum value, so this path passes the parsed
                    // value on unchanged.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out CircleDimensionType t1))
                    {
                        window.CommandManager.Commands.
                               SetSelectedObjectsCircleDimensionType.
                               Exucecute(t1);

                        return true;
                    }

                    return false;
                }

            default:
                return false;
        }
    }

    public OperationResult ApplyCircleDimensionType(IPCBDataCore window,
                                                    CircleDimensionType circleDimensionType,
                                                    DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        // An empty selection returns Error before a section is opened.
        if (count == 0)
        {
            return OperationResult.Error;
        }

        int[] selectedIDs;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The selected IDs are copied to an array so the loop runs over a fixed list while
            // commands execute.
            selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

            foreach (int id in selectedIDs)
            {
                window.CommandManager.Commands.
                       SetCircleDimensionType.
                       Exucecute(id,
                                 circleDimensionType);
            }
        }

        // The refresh is issued once, after the section containing every per-object change has
        // been disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Error;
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
        return StringTable.GetString(53937);
    }

    public override bool IsEnable(IPCBDataCore window,
                                  CommandAnalyzer anal,
                                  DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
