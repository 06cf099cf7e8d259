/*
 * Changes the layer type of the selected objects to a string given as the only command parameter.
 * Execute converts the parameter to a string and calls ApplyLayerType, which, when the selection
 * is not empty, makes one SetLayerTypes call on the IPCBCommandsExpansion view of the command set
 * with all selected IDs inside a multi-entry section, then refreshes. ExecuteAtUnitConsideration
 * forwards the same string to SetSelectedObjectsLayerType.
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

internal sealed class SetLayerTypeCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:

                // The string is passed on as converted; no check against known layer types is made
                // in this class.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string layer) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplyLayerType(window, layer, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string layer) == false)
                    return false;
                // Returns true once the command is issued; a failed conversion or wrong count
                // returns false.
                window.CommandManager.Commands.SetSelectedObjectsLayerType.Exucecute(layer);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyLayerType(IPCBDataCore window, string layerType, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        // No try/catch surrounds this block: a failed cast or a throwing SetLayerTypes propagates
        // to the caller after the section is disposed, and Refresh is skipped.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            ((IPCBCommandsExpansion)window.CommandManager.Commands).SetLayerTypes.Execute(layerType, window.TempDataManager.SelectedIDs.ToArray());
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel_InputParameterInvalid;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The switch has only a default branch, so the result does not depend on the parameter
            // count.
            default:
                return Renrano.Data.Memento.CommandEntryType.Cancel;
        }
    }

    public override string ToString() => "LayerType_On　  選択中のブロックの導体層を変更する操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
