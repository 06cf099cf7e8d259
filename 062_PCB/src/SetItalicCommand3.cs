/*
 * Sets or clears italic on the objects selected in the PCB data window from one parsed boolean
 * argument. Execute validates the argument and passes it to ApplyItalic, which issues SetItalic
 * for each selected ID inside one multi-entry section and then refreshes the view.
 * ExecuteAtUnitConsideration parses the same argument but sends it to a single selection-wide
 * command instead.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class SetItalicCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is required; any other count cancels as invalid input before
        // anything is parsed.
        switch (anal.Parameters.Count)
        {
            case 1:

                // When ConvertArgs cannot read the parameter as a boolean, the selection is left
                // untouched.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsItalic) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplyItalic(window, IsItalic, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsItalic) == false)
                    return false;
                window.CommandManager.Commands.SetSelectedObjectsItalic.Exucecute(IsItalic);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyItalic(IPCBDataCore window, bool isItalic, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            // An empty selection cancels here, so no section is opened and no refresh runs.
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // ToArray takes a snapshot of the IDs, so the loop does not walk the live selection
            // while SetItalic runs.
            foreach (var Item in window.TempDataManager.SelectedIDs.ToArray())
                window.CommandManager.Commands.SetItalic.Exucecute(Item, isItalic);
        }

        // Refresh runs only after the using block has disposed the section.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Mirrors Execute: one parameter is a normal operation, any other count is Cancel.
            case 1:
                return Renrano.Data.Memento.CommandEntryType.NormalOperation;
            default:
                return Renrano.Data.Memento.CommandEntryType.Cancel;
        }
    }

    public override string ToString() => "Italic_On　  部品名属性または直書き文字列の斜体表示をONにする操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
