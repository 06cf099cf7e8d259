/*
 * Exports IDF data through an options dialog and accepts the command only with no parameters.
 * Execute hands off to an overload that gathers options, wraps an ExportIDF worker in
 * ExecuteExport and maps its boolean result to Succeeded or InvalidCommandString.
 * ExecuteAtUnitConsideration instead triggers the window's ExportIdfFile command.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Extension;

internal sealed class ExportIdfCommand : OperationCommand
{
    /// <summary>
    /// Any parameter at all makes the command invalid; only a bare invocation reaches the dialog.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        if (count == 0)
        {
            return Execute(window, mgr);
        }
        else
        {
            return OperationResult.InvalidCommandString;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 0:
                window.CommandManager.Commands.ExportIdfFile.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// A null option from the dialog returns InvalidCommandString before the exporter is created.
    /// Otherwise the result is Succeeded only when Execute(true) returns true.
    /// </summary>
    public OperationResult Execute(IPCBDataCore data, DetailCommandModeManager mgr)
    {
        var getter = new ExportIDFOptionOptionGetter(data);
        var option = getter.GetOptionByDialog();
        if (option == null) return OperationResult.InvalidCommandString;

        ExportIDF _execExport = new ExportIDF(data);
        var exec = new ExecuteExport(data, _execExport, option);

        return exec.Execute(true) ? OperationResult.Succeeded : OperationResult.InvalidCommandString;
    }

    /// <summary>
    /// The parameter count is read, but every input returns Enable.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        return CommandEntryType.Enable;
    }

    public override string ToString()
    {
        return StringTable.GetString(60486);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
