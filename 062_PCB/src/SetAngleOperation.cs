/*
 * Applies one angle value to every selected object. Execute reads the parameter as a long and
 * passes it to ApplyAngle. ApplyAngle copies the selected IDs, calls SetAngle for each ID inside a
 * multi-entry section, and refreshes once afterwards. ExecuteAtUnitConsideration reads the
 * parameter as a double and converts it with UnitConverterD.SomeUnit2Du before handing it to a
 * command that acts on the whole selection.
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

internal sealed class SetAngleOperation : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {
                    // The argument is parsed as a long and forwarded without any unit conversion,
                    // unlike the double path in ExecuteAtUnitConsideration.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                                                                out long t1))
                    {
                        return ApplyAngle(window,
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
                        window.CommandManager.Commands.
                               SetSelectedObjectsAngle.
                               Exucecute(UnitConverterD.SomeUnit2Du(StringTable.GetString(54051),
                                                                    t1));

                        return true;
                    }

                    return false;
                }

            default:
                return false;
        }
    }

    public OperationResult ApplyAngle(IPCBDataCore window, long angle, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        // With nothing selected the method returns Error before opening a section.
        if (count == 0)
        {
            return OperationResult.Error;
        }

        int[] selectedIDs;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The selection is copied to an array so the loop works on a fixed list of IDs while
            // SetAngle commands run.
            selectedIDs = window.TempDataManager.SelectedIDs.ToArray();

            foreach (int id in selectedIDs)
            {
                window.CommandManager.Commands.SetAngle.Exucecute(id,
                                                                  angle);
            }
        }

        // Refresh is issued once, after the multi-entry section is disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Error;
    }

    public override CommandEntryType
        IsEntryCatetaker(IPCBDataCore window,
                         CommandAnalyzer anal,
                         DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 1
                   ? CommandEntryType.Entry
                   : CommandEntryType.NonEntry;
    }

    public override string ToString()
    {
        return StringTable.GetString(54060);
    }

    public override bool IsEnable(IPCBDataCore window,
                                  CommandAnalyzer anal,
                                  DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
