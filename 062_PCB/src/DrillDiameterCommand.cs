/*
 * Sets the drill diameter on every selected object that has a drill. Execute accepts one parameter
 * that converts to a long and calls ApplyDrillDiameter. Inside one multi-entry section, that
 * method writes SharedDiameter on each object's SharedDrill directly. It then runs
 * FixDimensionTargetsCommand for that object and refreshes once at the end.
 * ExecuteAtUnitConsideration reads a double in the environment's unit and converts it with
 * UnitConverterD.SomeUnit2Du before re-issuing it through SetSelectedObjectsDrillDiameter.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using DC = Renrano.Data.Manager.DataManager;
using MouseButtonState = System.Windows.Input.MouseButtonState;
using PCBArg = Renrano.Command.PCB.DetailCommand;
using TempDataManager = Renrano.Data.Manager.TempDataManager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;

[CommandIdentifier("SetSelectedObjectsDrillDiameter")]
/// <summary>
/// ドリルの直径を設定する / 全体共通（ドリル直径）
/// </summary>
internal sealed class DrillDiameterCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // The diameter must convert to a long; anything else returns ERROR_INVALID.
                if (!ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out var p0)) return OperationResult.ERROR_INVALID;
                return ApplyDrillDiameter(window, p0, mgr);

            default:
                return OperationResult.ERROR_INVALID;
        }


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Read as a double because it is still in the user's unit; SomeUnit2Du converts it
                // to the internal value that is forwarded.
                if (!ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out var p0)) return false;

                window.CommandManager.Commands.SetSelectedObjectsDrillDiameter.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, p0));

                return true;

            default:
                return false;
        }
    }

    public OperationResult ApplyDrillDiameter(IPCBDataCore core, long diameter, DetailCommandModeManager mgr)
    {
        var count = core.TempDataManager.SelectedIDs.Count;
        // Without a selection it returns ERROR_INVALID before the section is opened.
        if (count == 0) return OperationResult.ERROR_INVALID;

        using (core.CreateSection_SheetMultiEntryCommand())
        {
            // A zero or negative diameter skips every edit, yet the Refresh still runs and Success
            // is returned; for example, -1 changes nothing and reports Success.
            if (diameter > 0)
                foreach (var id in core.TempDataManager.SelectedIDs.ToArray())
                {
                    // The object is looked up in SelectedObjects by the same ID, and a null result
                    // is tolerated on the next line.
                    var obj = core.TempDataManager.SelectedObjects[id];
                    // Objects that have no drill are skipped.
                    if (obj != null && obj.SharedDrill != null)
                    {
                        obj.SharedDrill.SharedDiameter = diameter;
                        // Runs per object right after its diameter changes, so that object's
                        // dimension targets follow the new size.
                        FixDimensionTargetsCommand.Execute(core, obj);
                    }
                }
        }

        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        return CommandEntryType.QUICK;
    }

    public override string ToString()
    {
        return "ドリルの直径を設定する / 全体共通（ドリル直径）";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
