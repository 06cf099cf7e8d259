/*
 * Enters DELETE_INNERCOPPER detail mode for exactly one selected object, whose ID is stored in
 * Environment.CreatingVoidTargetID before the mode switch. Execute handles only the parameterless
 * call, and ExecuteAtUnitConsideration forwards it through the command manager's DeleteInnerCopper
 * command. Any selection size other than one cancels without changing mode or refreshing.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Dialog;
using Document = Renrano.Interface.UI.Document;

using Type = Renrano.Type;
using Const = Renrano.Utility.Const;
using Data = Renrano.Data.PCB;
using System.Windows;
using Renrano.Utility.Converter;

internal sealed class DeleteInnerCopperCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any argument count other than zero is cancelled without reading the selection.
        switch (anal.Parameters.Count)
        {
            case 0:
                return BeginDeleteInnerCopper(window,mgr);
            default:
                return OperationResult.Failure_InputCanseled;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.DeleteInnerCopper.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult BeginDeleteInnerCopper(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        // The selection count drives the switch. With 1 the mode starts; with 0, or with 2 or
        // more, the default branch returns at once.
        int count = core.TempDataManager.SelectedIDs.Count;
        switch (count)
        {
            case 1:
                {
                    
                    // Because the count is exactly 1 here, FirstOrDefault returns the one selected
                    // ID and never the default.
                    core.Environment.CreatingVoidTargetID = core.TempDataManager.SelectedIDs.FirstOrDefault();
                    mgr.SetCommandMode(Type.PCBDetailCmdExecuteType.DELETE_INNERCOPPER);
                }
                break;
            default:
                while (true)
                {
                    return OperationResult.Failure_InputCanseled;
                }
        }
        // The refresh is reached only in the one-object case, after the mode has been set.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failure_InputCanseled;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count reports OnlyEntry.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.OnlyEntry;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(60893);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Const.ApplicationRole.LimitStateType LimitLevel { get { return Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
