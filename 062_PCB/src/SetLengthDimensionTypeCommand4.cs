/*
 * Applies a LengthDimensionType value to the selected objects. Execute takes exactly one
 * parameter, converts it to LengthDimensionType and calls ApplyLengthDimensionType; that method
 * cancels on an empty selection and otherwise issues SetLengthDimensionType for each selected ID
 * within one multi-entry section before refreshing. ExecuteAtUnitConsideration converts the same
 * way and passes the value to the selection-wide SetSelectedObjectsLengthDimensionType command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class SetLengthDimensionTypeCommand4 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:

                // ConvertArgs decides which parameter texts map to a LengthDimensionType; a
                // rejected text cancels as invalid input.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LengthDimensionType lengthDimensionType) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplyLengthDimensionType(window, lengthDimensionType, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:

                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LengthDimensionType lengthDimensionType) == false)
                    return false;
                // The boolean result says only whether a value was parsed and the command issued.
                window.CommandManager.Commands.SetSelectedObjectsLengthDimensionType.Exucecute(lengthDimensionType);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyLengthDimensionType(IPCBDataCore window, LengthDimensionType lengthDimensionType, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            // Zero selected IDs means nothing to change, so the method returns before opening a
            // section.
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Each selected ID receives its own SetLengthDimensionType call; all of them run while
            // the section is open.
            foreach (var Item in window.TempDataManager.SelectedIDs)
            {
                window.CommandManager.Commands.SetLengthDimensionType.Exucecute(Item, lengthDimensionType);
            }
        }

        // Refresh is issued once, after every ID has been handled and the section disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel_InputParameterInvalid;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // A single parameter is a normal operation; other counts give Cancel, as Execute also
            // rejects them.
            case 1:
                return Renrano.Data.Memento.CommandEntryType.NormalOperation;
            default:
                return Renrano.Data.Memento.CommandEntryType.Cancel;
        }
    }

    public override string ToString() => "LineWidthType_On　  ブロック属性のLineWidth属性を変更する操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
