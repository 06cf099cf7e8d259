/*
 * Sets the IsVisibleSilk flag of the selected objects according to one boolean parameter. Execute
 * parses the flag and calls ApplySilkVisibility, which stops on an empty selection, otherwise
 * sends SetIsVisibleSilk for every selected ID within a single multi-entry section and then
 * refreshes. ExecuteAtUnitConsideration sends the parsed flag to SetSelectedObjectsIsVisibleSilk
 * in one call instead.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class SetSilkVisibleCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The parameter list must hold exactly one entry; other counts cancel without conversion.
        switch (anal.Parameters.Count)
        {
            case 1:

                // For example, a parameter that ConvertArgs reads as true leads to
                // SetIsVisibleSilk(id, true) for each selected ID.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isVisibleSilk) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplySilkVisibility(window, isVisibleSilk, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isVisibleSilk) == false)
                    return false;
                window.CommandManager.Commands.SetSelectedObjectsIsVisibleSilk.Exucecute(isVisibleSilk);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplySilkVisibility(IPCBDataCore window, bool isVisibleSilk, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            // No IDs selected: the method cancels before any command or refresh is issued.
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // The IDs are copied up front, so the loop works on a fixed list.
            foreach (var Item in window.TempDataManager.SelectedIDs.ToArray())
                window.CommandManager.Commands.SetIsVisibleSilk.Exucecute(Item, isVisibleSilk);
        }

        // Refresh is issued once, after the section has been disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Cancel_InputParameterInvalid;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return Renrano.Data.Memento.CommandEntryType.Cancel;
        }
    }

    public override string ToString() => "IsVisibleSilk_On　  配置禁止エリア属性の文字スペースに表示設定にして、配置禁止エリアの文字を表示する操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
