/*
 * Sets a height limit on the selected items. Execute applies a single long parameter to each
 * selected ID through ApplyHeightLimit. ExecuteAtUnitConsideration instead reads a double in the
 * environment's unit, converts it with UnitConverterD.SomeUnit2Du and calls
 * SetSelectedObjectsHeightLimit.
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

internal sealed class HeightLimitCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet heightLimit
            case 1:
                {
                    // A parameter count other than one, or a value that does not convert to long,
                    // leaves everything unchanged and still returns Success.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long heightLimit))
                        return ApplyHeightLimit(window, heightLimit, mgr);

                    break;
                }
        }

        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            //set sheet heightLimit
            case 1:
                {
                    //Unit
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double heightLimitUnit))
                    {
                        // Unit conversion happens only on this path; the long passed to Execute is
                        // used without any unit change.
                        long heightLimit = UnitConverterD.SomeUnit2Du(window.Environment.Unit, heightLimitUnit);
                        window.CommandManager.Commands.SetSelectedObjectsHeightLimit.Exucecute(heightLimit);
                        return true;
                    }

                    break;
                }
        }

        return false;
    }

    public OperationResult ApplyHeightLimit(IPCBDataCore window, long heightLimit, DetailCommandModeManager mgr)
    {
        var ids = window.TempDataManager.SelectedIDs;

        // No selection means an early return: no section is opened and no refresh runs.
        if (ids.Count == 0)
            return OperationResult.Success;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The array copy of the IDs keeps the loop from enumerating SelectedIDs while
            // SetHeightLimit runs.
            foreach (var id in ids.ToArray())
                window.CommandManager.Commands.SetHeightLimit.Exucecute(id, heightLimit);
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Always reports ExecuteLogging, whatever the parameter count, rather than choosing by
        // count.
        return Renrano.Data.Memento.CommandEntryType.ExecuteLogging;
    }

    public override string ToString()
        => StringTable.GetString(56479);

    /// <summary>
    /// Enabled only while EqualsAny() with no arguments is false for the current mode's
    /// DetailCmdExecuteType.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
