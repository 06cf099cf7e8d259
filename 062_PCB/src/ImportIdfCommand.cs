/*
 * Implements the IDF import command, which takes no parameters. It forwards the work to the parent
 * window's ImportIdfFile command along with this document's path. ExecuteAtUnitConsideration
 * instead replays the call through this window's own ImportIdfFile command. Every call is
 * classified as NonEntry, and the limit level is ViewerLimit.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Factory;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.Project;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using static Renrano.Utility.IO.CSV;
using Renrano.Utility.Type;

internal sealed class ImportIdfCommand : OperationCommand
{

    public override string ToString()
    {
        return "Import IDF file...";
    }
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // Any parameter count other than zero returns Error.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ImportIdfFile(window, mgr);
        }
        
        return OperationResult.Error;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ImportIdfFile.Exucecute();
                return true;
        }
        
        return false;
    }

    /// <summary>
    /// Passes the current document path and the value 0 to the parent window's command. It reports
    /// Success once that call returns, without reading any result from it.
    /// </summary>
    public OperationResult ImportIdfFile(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        window.ParentWindow.Commands.ImportIdfFile.Exucecute(window.DocumentPath, 0);
        return OperationResult.Success;
    }
    
    
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonEntry;
        }
        return CommandEntryType.NonEntry;
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    
}
