/*
 * Forwards a library reload from a sheet to its owning project. ExecuteReloadLibrary returns
 * Cancel when the data core has no parent project. Otherwise it runs the project's ReloadLibrary
 * command and returns Completed. Both entry points accept only an empty parameter list.
 * ExecuteAtUnitConsideration routes through the window's ReloadLibrary command rather than the
 * project's.
 */
using System;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ReloadLibraryCommand2 : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count == 0 ? this.ExecuteReloadLibrary(window, mgr) : OperationResult.Cancel;
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // A non-empty parameter list makes this decline with false.
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.ReloadLibrary.Exucecute();
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteReloadLibrary(IDataCore dataCore, DetailCommandModeManager modeManager)
  {
    IProjectManager parentProject = dataCore.ParentProject;
    // Without a project there is no library to reload, so the request is cancelled before anything
    // runs.
    if (parentProject == null)
      return OperationResult.Cancel;
    // Completed here means only that the project's command was invoked.
    dataCore.ParentProject.Commands.ReloadLibrary.Exucecute();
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
    return LM.GetResource((LM.Message) 1082);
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
