/*
 * Applies one arrow size to every selected object. Execute parses a long and passes it to
 * ApplyArrowSize. ApplyArrowSize calls SetArrowSize for each copied selected ID inside one
 * multi-entry section and then refreshes once. ExecuteAtUnitConsideration parses a double,
 * converts it from the window's current unit with UnitConverterD.SomeUnit2Du, and hands the result
 * to a command that acts on the whole selection.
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

internal sealed class SetArrowSizeOperation : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // The long is forwarded as given, with no unit conversion, unlike the double
                    // path below.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out long t1))
                    {
                        return ApplyArrowSize(window,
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
                                                                out double t1))
                    {
                        // The double is interpreted in the unit held by window.Environment.Unit.
                        // The same typed number can therefore yield a different converted value
                        // when that setting changes.
                        window.CommandManager.Commands.
                               SetSelectedObjectsArrowSize.
                               Exucecute(UnitConverterD.SomeUnit2Du(window.
                                                                    Environment.
                                                                    Unit,
                                                                    t1));

                        return true;
                    }

                    return false;
                }

            default:
                return false;
        }
    }

    public OperationResult ApplyArrowSize(IPCBDataCore window, long arrowSize, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        // With no selected objects the method returns Error and no section is created.
        if (count == 0)
        {
            return OperationResult.Error;
        }

        int[] selectedIDs;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The selection is copied into an array before iterating, so the loop uses a fixed set
            // of IDs.
            selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

            foreach (int id in selectedIDs)
            {
                window.CommandManager.Commands.SetArrowSize.Exucecute(id,
                                                                      arrowSize);
            }
        }

        // Refresh runs a single time, after every SetArrowSize call has been grouped and the
        // section disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Error;
    }

    public override CommandEntryType
        IsEntryCatetaker(IPCBDataCore window,
                         CommandAnalyzer anal,
                         DetailCommandModeManager mgr)
    {
        // One parameter makes the command an entry. Any other count gives NonEntry.
        return anal.Parameters.Count == 1
                   ? CommandEntryType.Entry
                   : CommandEntryType.NonEntry;
    }

    public override string ToString()
    {
        return StringTable.GetString(54137);
    }

    public override bool IsEnable(IPCBDataCore window,
                                  CommandAnalyzer anal,
                                  DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
