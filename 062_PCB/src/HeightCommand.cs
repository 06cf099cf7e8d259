/*
 * Sets a height on the selected items. Execute takes the single parameter as a long and applies it
 * to each selected ID through ApplyHeight. ExecuteAtUnitConsideration instead reads it as a double
 * in the environment's unit, converts it with UnitConverterD.SomeUnit2Du and passes the resulting
 * long to SetSelectedObjectsHeight.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class HeightCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet height
            case 1:
                {
                    // The value is used as a long exactly as given, with no unit conversion; a
                    // count other than one or a failed parse returns Success unchanged.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long height))
                        return ApplyHeight(window, height, mgr);

                    break;
                }
        }

        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet height
            case 1:
                {
                    //Unit
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double heightUnit))
                    {
                        // The double is read in window.Environment.Unit and converted to the long
                        // the set command takes; Execute skips this step and takes its long as
                        // given.
                        long height = UnitConverterD.SomeUnit2Du(window.Environment.Unit, heightUnit);
                        window.CommandManager.Commands.SetSelectedObjectsHeight.Exucecute(height);
                        return true;
                    }

                    break;
                }
        }

        return false;
    }

    public OperationResult ApplyHeight(IPCBDataCore window, long height, DetailCommandModeManager mgr)
    {
        var ids = window.TempDataManager.SelectedIDs;

        if (ids.Count == 0)
            return OperationResult.Success;

        // All SetHeight calls share this one section, which using disposes when the loop ends or
        // throws.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Iterating a ToArray copy keeps the loop stable if a set command alters SelectedIDs.
            foreach (var id in ids.ToArray())
                window.CommandManager.Commands.SetHeight.Exucecute(id, height);
        }

        // Refresh is issued once for the whole batch, and never when the selection was empty.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return Renrano.Data.Memento.CommandEntryType.ExecuteNotLogging;

            default:
                return Renrano.Data.Memento.CommandEntryType.ExecuteLogging;
        }
    }

    public override string ToString()
        => StringTable.GetString(56561);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
