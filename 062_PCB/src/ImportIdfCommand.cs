using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.DaVinci;
using Renrano.Data.DaVinci.Type;
using Renrano.Data.Factory;
using Renrano.Data.LibraryTreeNode.LTNBank;
using Renrano.Data.LibraryTreeNode.LTNCreator;
using Renrano.Data.LibraryTreeNode.LTNRule;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Connection;
using Renrano.Data.PCB.IO.Design2;
using Renrano.Data.PCB.IO.Design2._3;
using Renrano.Data.PCB.IO.Design2._3.Type;
using Renrano.Data.PCB.IO.Design2._4;
using Renrano.Data.PCB.IO.Design2.LibraryManager;
using Renrano.Data.PCB.ODB;
using Renrano.Data.Project;
using Renrano.Data.TemplateObject;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.ViewUI.Panel;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Comparer;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.DataStructure;
using Renrano.Utility.Extension;
using Renrano.Utility.IO.CSV;
using Renrano.Utility.Reflections;
using Renrano.Utility.Type;

/// <summary>
/// Command that hands a board-exchange file import for the active document to the parent window.
/// </summary>
internal sealed class ImportIdfCommand : OperationCommand
{

    public override string ToString()
    {
        // This text is what ToString reports for the command, unlike the underscore names of the
        // other commands.
        return "Import IDF file...";
    }
    
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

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

    public OperationResult ImportIdfFile(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The document path and 0 are passed to the parent window's import; this is the only
        // command here that returns Success.
        window.ParentWindow.Commands.ImportIdfFile.Exucecute(window.DocumentPath, 0);
        return OperationResult.Success;
    }
    
    
    /// <summary>
    /// Only the zero-argument form exists, and it is never recorded as an entry.
    /// </summary>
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

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.WorkingGroupPermission;
    
}
