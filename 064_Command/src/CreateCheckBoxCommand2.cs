/*
 * Starts check box creation. With no parameters, Execute opens the check box dialog through
 * CreateCheckBoxOpenDialogCommand. On an Ok result it switches the mode manager to
 * CREATE_CHECK_BOX and refreshes the view; any other parameter count yields OtherError.
 * ExecuteAtUnitConsideration forwards the zero-parameter case to the window's CheckBox command.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CreateCheckBoxCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteCheckBoxDialog(window, mgr);
        }
        return OperationResult.OtherError;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CheckBox.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ExecuteCheckBoxDialog(IDataCore current, DetailCommandModeManager manager)
    {
        try
        {
            CommandResult commandResult = CreateCheckBoxOpenDialogCommand.Instance().Execute(current);
            if (commandResult == CommandResult.Ok)
            {
                // Only this path returns Continue, and the mode is set before the view refresh.
                manager.SetCommandMode(DetailCmdExecuteType.CREATE_CHECK_BOX);
                ViewRefreshCommand.GetInstance().Execute(current);
                return OperationResult.Continue;
            }
        }
        catch (Exception ex)
        {
            // Exceptions from the dialog or mode change are caught. A message is shown only when
            // the caretaker is not running an operation; otherwise the exception is dropped
            // silently.
            if (!((IDataCoreInfo)current).Catetaker.IsRunningOperation)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        // A non-Ok result and any caught exception both end with GoNextCommand. If the exception
        // came from the dialog command, the mode has not been changed.
        return OperationResult.GoNextCommand;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NotAffected;
    }

    public override string ToString()
    {
        return "CheckBox";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
