/*
 * Sets a clockwise flag on the selected items from one parameter converted to bool. Execute passes
 * the flag to ApplyIsClockwise, which calls SetIsClockwise for each selected ID inside one
 * multi-entry section and then refreshes. ExecuteAtUnitConsideration hands the flag to
 * SetSelectedObjectsIsClockwise.
 */
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

internal sealed class IsClockwiseCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet isclockwise
            case 1:
                {
                    // Both true and false are applied; only a parameter that fails bool
                    // conversion, or a count other than one, returns Success without change.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isClockwise))
                        return ApplyIsClockwise(window, isClockwise, mgr);

                    break;
                }
        }

        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet isclockwise
            case 1:
                {
                    // This path does no unit conversion; it only converts the parameter and
                    // delegates.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isClockwise))
                    {
                        window.CommandManager.Commands.SetSelectedObjectsIsClockwise.Exucecute(isClockwise);
                        return true;
                    }

                    break;
                }
        }

        return false;
    }

    public OperationResult ApplyIsClockwise(IPCBDataCore window, bool isClockwise, DetailCommandModeManager mgr)
    {
        var ids = window.TempDataManager.SelectedIDs;

        // An empty selection returns before any section or refresh.
        if (ids.Count == 0)
            return OperationResult.Success;

        // The using block disposes the section after the loop, also when SetIsClockwise throws.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The array copy of SelectedIDs keeps enumeration valid if a set call modifies the
            // selection.
            foreach (var id in ids.ToArray())
                window.CommandManager.Commands.SetIsClockwise.Exucecute(id, isClockwise);
        }

        // A single refresh follows the whole batch.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // One parameter gives ExecuteNotLogging; any other count gives ExecuteLogging.
            case 1:
                return Renrano.Data.Memento.CommandEntryType.ExecuteNotLogging;

            default:
                return Renrano.Data.Memento.CommandEntryType.ExecuteLogging;
        }
    }

    public override string ToString()
        => StringTable.GetString(56343);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
