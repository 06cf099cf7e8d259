/*
 * Sets or clears IsStatic on the selected objects from one boolean parameter. Execute parses it
 * and calls ApplyIsStatic, which cancels on an empty selection and otherwise runs SetIsStatic for
 * each selected ID within one multi-entry section before refreshing. ExecuteAtUnitConsideration
 * passes the flag to SetSelectedObjectsIsStatic in a single call.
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

internal sealed class SetStaticCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:

                // A parameter ConvertArgs cannot read as a boolean cancels as invalid input;
                // nothing is changed.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsStatic) == false)
                    return OperationResult.Cancel_InputParameterInvalid;
                else
                    return ApplyIsStatic(window, IsStatic, mgr);
            default:
                return OperationResult.Cancel_InputParameterInvalid;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool IsStatic) == false)
                    return false;
                // Success here only means the flag was parsed and the command issued; the
                // selection is not checked first.
                window.CommandManager.Commands.SetSelectedObjectsIsStatic.Exucecute(IsStatic);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyIsStatic(IPCBDataCore window, bool IsStatic, DetailCommandModeManager mgr)
    {
        int count = window.TempDataManager.SelectedIDs.Count;

        switch (count)
        {
            // An empty selection returns early, skipping the section and the refresh.
            case 0:
                return OperationResult.Cancel_InputParameterInvalid;
            default:
                break;
        }

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Walking an array copy keeps the loop independent of later changes to SelectedIDs.
            foreach (var Item in window.TempDataManager.SelectedIDs.ToArray())
            {
                var Obj = window.DataManager.Objects[Item];

                window.CommandManager.Commands.SetIsStatic.Exucecute(Item, IsStatic);
            }
        }

        // Refresh runs once after the section is disposed.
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

    public override string ToString() => "IsStatic_On　  配置禁止エリア属性を配置状態を固定にする操作を行います";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
