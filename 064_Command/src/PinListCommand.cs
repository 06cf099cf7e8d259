/*
 * Opens the pin list dialog for the current data core as a parameterless operation command.
 * Execute accepts only an empty parameter list and hands off to ExecuteOpenPinList.
 * ExecuteAtUnitConsideration routes the same request through the window's PinList command instead.
 * The command never enters the Catetaker.
 */
using System;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PinListCommand : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count == 0 ? this.ExecuteOpenPinList(window, mgr) : OperationResult.Cancel;
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // Returns true only when the request was forwarded to PinList; any parameter makes it decline
    // with false.
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.PinList.Exucecute();
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteOpenPinList(IDataCore dataCore, DetailCommandModeManager modeManager)
  {
    // The dialog is opened with the data core's parent window. Cancel is returned afterward rather
    // than Completed, whatever the dialog does.
    RenranoModule.UIDialog.PinListDialog_DoOpen(dataCore.ParentWindow, dataCore);
    return OperationResult.Cancel;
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
    return LM.GetResource((LM.Message) 1110);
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
