/*
 * Moves the selected objects to a given integer layer. Execute accepts exactly one parameter,
 * converts it to an int and calls ApplyLayer; ExecuteAtUnitConsideration converts the same way and
 * hands the layer to SetSelectedObjectsLayer. ApplyLayer casts the command set to
 * IPCBCommandsExpansion and makes one SetLayers call with the whole array of selected IDs, inside
 * a multi-entry section guarded by try/catch.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class SetLayerCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:

                // The layer number is not range-checked here; any value ConvertArgs accepts as an
                // int is passed on.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplyLayer(window, layer, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer) == false)
                    return false;
                window.CommandManager.Commands.SetSelectedObjectsLayer.Exucecute(layer);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyLayer(IPCBDataCore window, int layer, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            // With nothing selected the method returns before the section, the layer change and
            // the refresh.
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        try
        {
            // If the cast or SetLayers throws, the using block disposes the section before control
            // reaches the catch.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                ((IPCBCommandsExpansion)window.CommandManager.Commands).SetLayers.Execute(layer, true, window.TempDataManager.SelectedIDs.ToArray());
            }
        }
        catch (Exception tryEx)
        {
            // The exception is shown through Trap_ShowMessage and not rethrown, so Refresh below
            // still runs after a failure.
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(tryEx);
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel_InputParameterInvalid;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // One parameter is recorded as a normal operation; other counts as Cancel.
                return Renrano.Data.Memento.CommandEntryType.NormalOperation;
            default:
                return Renrano.Data.Memento.CommandEntryType.Cancel;
        }
    }

    public override string ToString() => "Layer_On　  選択中のブロックの階層を変更する操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
