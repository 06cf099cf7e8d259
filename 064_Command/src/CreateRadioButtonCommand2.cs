/*
 * Creates a radio button as a schematic operation command. Execute accepts only an empty parameter
 * list. With no parameters it runs ExecuteCreateRadioButton, which opens the creation dialog and,
 * on OK, switches the detail command mode to radio-button creation and refreshes the view.
 * ExecuteAtUnitConsideration instead routes the same zero-parameter request through the window's
 * command manager. The command never enters the Catetaker.
 */
using System;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CreateRadioButtonCommand2 : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // Any parameter cancels at once; with none, the result comes from the dialog flow in
    // ExecuteCreateRadioButton.
    return anal.Parameters.Count == 0 ? this.ExecuteCreateRadioButton(window, mgr) : OperationResult.Cancel;
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // Returns true only when the request was forwarded; a non-empty parameter list makes it
    // decline with false.
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.RadioButton.Exucecute();
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteCreateRadioButton(IDataCore dataCore, DetailCommandModeManager modeManager)
  {
    try
    {
      CommandResult commandResult = CreateRadioButtonOpenDialogCommand.Instance().Execute(dataCore);
      // Only OK leads into the radio-button mode; any other dialog result falls through to
      // Completed.
      switch (commandResult)
      {
        case CommandResult.OK:
          modeManager.SetCommandMode(DetailCmdExecuteType.CREATE_RADIO_BUTTON);
          ViewRefreshCommand.GetInstance().Execute(dataCore);
          // Continue is returned only on this path, so it is the one result that tells the caller
          // the mode was switched.
          return OperationResult.Continue;
      }
    }
    catch (Exception ex)
    {
      // The exception is swallowed. The message is shown only when no Catetaker operation is
      // running, and Completed is returned either way.
      if (!dataCore.Catetaker.IsRunningOperation)
        ExceptionTool.Trap_ShowMessage(ex);
    }
    return OperationResult.Completed;
  }

  public override CommandEntryType IsEntryCatetaker(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return CommandEntryType.None;
  }

  public override string ToString()
  {
    return LM.GetResource((LM.Message) 1059);
  }

  public override bool IsEnable(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !Object_.EqualsAny((object) mgr.CurrentMode.DetailCmdExecuteType);
  }

  public override ApplicationRole.LimitStateType LimitLevel
  {
    get
    {
      return ApplicationRole.LimitStateType.ViewerLimit;
    }
  }
}
