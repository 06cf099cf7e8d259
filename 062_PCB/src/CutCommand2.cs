/*
 * Starts a cut of the current selection by delegating to CopyCommand4.CopyOrCutSelection with the
 * CUT execute type. Execute handles only the parameterless call, while ExecuteAtUnitConsideration
 * routes that same case through the command manager's Cut command.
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
using Data =  Renrano.Data.PCB;
using System.Windows;
using Renrano.Utility.Converter;

internal sealed class CutCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero is rejected with Failure_InputCanseled before the
        // selection is looked at.
        switch (anal.Parameters.Count)
        {
            case 0:
                return StartCutMode(window,mgr);
            default:
                return OperationResult.Failure_InputCanseled;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Cut.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult StartCutMode(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        // Copy and cut share one helper. The CUT execute type passed here is what selects cutting
        // instead of copying.
        CopyCommand4.CopyOrCutSelection(core, mgr, Type.PCBDetailCmdExecuteType.CUT);

        return OperationResult.Failure_InputCanseled;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Zero parameters is the one case reported as Both. Every other count falls back to
            // OnlyEntry.
            case 0:
                return CommandEntryType.Both;
            default:
                return CommandEntryType.OnlyEntry;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(60801);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Const.ApplicationRole.LimitStateType LimitLevel { get { return Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
