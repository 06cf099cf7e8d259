/*
 * Opens a PCB image dialog and, when that dialog closes modally, switches the detail-command mode
 * to CREATE_PCB_IMAGE and refreshes the view. Execute does this work directly, while
 * ExecuteAtUnitConsideration forwards the same request to the PCBImage entry of the window's
 * command manager. Both act only when no parameters are given.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

internal sealed class CreatePcbImageCommand2 : OperationCommand
{
    /// <summary>
    /// Accepts only an empty parameter list; anything else yields Error without opening the dialog.
    /// </summary>
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteCreatePcbImage(window, mgr);
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.PCBImage.Exucecute();
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns Complete only when the dialog reports CommandModalClose. Any other result, and any
    /// exception caught below, falls through to Success, and the mode stays unchanged in those
    /// cases.
    /// </summary>
    public Renrano.Utility.Type.OperationResult ExecuteCreatePcbImage(IDataCore innerData, DetailCommandModeManager mgr)
    {
        try
        {
            var state = Renrano.Type.Command.CommandResult.CommandModalClose;
            if (CreatePCBImageOpenDialogCommand.Instance().Execute(innerData) ==
                state)
            {
                // Setting the mode first means the refresh below runs with CREATE_PCB_IMAGE
                // already current.
                mgr.SetCommandMode(Renrano.Type.DetailCmdExecuteType.CREATE_PCB_IMAGE);

                ViewRefreshCommand.GetInstance().Execute(innerData);

                return Renrano.Utility.Type.OperationResult.Complete;
            }
        }
        catch (Exception ex)
        {
            // While the caretaker reports a running operation, the exception is swallowed without
            // a message; either way the method goes on to return Success.
            if (!innerData.Catetaker.IsRunningOperation)
            {
                Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        return Renrano.Utility.Type.OperationResult.Success;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return Renrano.Data.Memento.CommandEntryType.NOTHING;
    }
    public override string ToString()
    {
        return StringTable.GetString(41862);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's execute type returns false.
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
