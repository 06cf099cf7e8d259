/*
 * Opens the batch check-box editing dialog as a command that takes no parameters. Execute opens
 * the dialog directly over the window's parent window. ExecuteAtUnitConsideration passes the same
 * call to the command manager's BatchEditCheckBoxes entry. If any parameter is given, both methods
 * report a mismatch.
 */
#region Using

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Properties = Renrano.Command.Schematic.Properties;

#endregion

internal sealed class BatchEditCheckBoxesCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the zero-parameter form exists, so any other parameter count falls through to
        // ERROR_NOT_MATCH_PARAMETER.
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return OpenBatchEditDialog(window, mgr);
                }
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    // Returning true tells the caller that the call was handled here. Any non-zero
                    // parameter count returns false instead.
                    window.CommandManager.Commands.BatchEditCheckBoxes.Exucecute();
                    return true;
                }
        }
        return false;
    }

    public Renrano.Utility.Type.OperationResult OpenBatchEditDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog is opened on window.ParentWindow, not on the data core. The result is NONE,
        // unlike the mismatch result used for a wrong parameter count.
        RenranoModule.UIDialog.BatchEditCheckBoxesDialog_DoOpen(window.ParentWindow);
        return OperationResult.NONE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var c = anal.Parameters.Count;
        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        // The display name comes from the command resources instead of a literal string.
        return Properties.Resources.fz007;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[]{ });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
