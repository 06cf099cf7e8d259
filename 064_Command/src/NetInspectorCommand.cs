/*
 * Opens the net inspector dialog for the document's parent window. Execute opens it directly,
 * while ExecuteAtUnitConsideration forwards to the NetInspector entry of the window's command
 * manager. Both act only when no parameters are given, and neither creates a caretaker entry.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

internal sealed class NetInspectorCommand : OperationCommand
{
    /// <summary>
    /// Any parameter gives Error, and no dialog opens.
    /// </summary>
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteNetInspector(window, mgr);
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.NetInspector.Exucecute();
            return true;
        }
        return false;
    }
    public Renrano.Utility.Type.OperationResult ExecuteNetInspector(IDataCore innerData, DetailCommandModeManager mgr)
    {
        // The dialog is tied to innerData.ParentWindow rather than to the document data itself.
        Renrano.Interface.RenranoModule.UIDialog.NetInspectorDialog_DoOpen(innerData.ParentWindow);
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return Renrano.Data.Memento.CommandEntryType.NOTHING;
    }
    public override string ToString()
    {
        return StringTable.GetString(41889);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
