/*
 * Lets the user place a connection point. With no parameters, Execute opens the connection point
 * dialog; on OK it sets the dialog's preview object at the window's old point, makes it the only
 * temporary object, switches the detail mode to CREATE_CONNECTIONPOINT, selects the object's layer
 * and refreshes. Any parameter makes Execute fail and the unit-aware path decline. The command is
 * enabled only while EqualsAny on the current mode's execute type returns false.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Const;
using System;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#pragma warning disable CS0612
#pragma warning disable CS0618

internal sealed class ConnectionPointDetailMode : OperationCommand
{
  public override OperationResult Execute(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count != 0 ? OperationResult.FAILDED : this.ShowConnectionPointDialog(window, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        // Parameterless input goes to the window's own ConnectionPoint command instead of this
        // class's dialog path, and true reports it as handled.
        window.CommandManager.Commands.ConnectionPoint.Exucecute();
        return true;
      default:
        return false;
    }
  }

  public OperationResult ShowConnectionPointDialog(IPCBDataCore window, DetailCommandModeManager mgr)
  {
    ConnectionPoint connectionPoint = null;
    IPCBConnectionPointDialog connectionPointDialog = RenranoModule.UIDialog.CreatePCBConnectionPointDialog(window, connectionPoint);
    // A null result reads as false through GetValueOrDefault, so a dialog closed without an answer
    // takes the Cancel branch.
    bool? nullable = connectionPointDialog.ShowDialog();
    if (nullable.GetValueOrDefault())
    {
      PointL point1 = window.GetLogicPoint(window.Environment.OldMousePoint);
      // The logical form of the last mouse position is cached in PastingOldPointCache before
      // GetOldPoint is read, and the preview is placed at that old point.
      window.Environment.TempEnv.PastingOldPointCache = point1;
      PointL oldPoint = window.GetOldPoint();
      ConnectionPoint previewObject = connectionPointDialog.PreviewObject;
      previewObject.PointX = oldPoint.X;
      previewObject.PointY = oldPoint.Y;
      // Clearing first leaves the preview as the only temporary object the creation mode works
      // with.
      window.TempDataManager.Clear(true);
      window.TempDataManager.Objects.Add((AbstractData) previewObject);
      mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CONNECTIONPOINT);
      // Switching to the preview's layer puts the current layer where the new connection point
      // will be placed.
      window.CommandManager.Commands.SetCurrentLayer.Exucecute(((AbstractData) previewObject).SharedLayer);
      window.CommandManager.Commands.Refresh.Exucecute();
    }
    else
      window.CommandManager.Commands.Cancel.Exucecute();
    return OperationResult.FAILDED;
  }

  public override CommandEntryType IsEntryCatetaker(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        return CommandEntryType.ONLY_DETAIL_COMMANAD;
      default:
        return CommandEntryType.BASETYPE;
    }
  }

  public override string ToString() => StringTable.GetString(59617);

  public override bool IsEnable(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
