/*
 * Switches the editor into the move-object command mode when it is invoked with no parameters.
 * Execute makes the switch directly, while ExecuteAtUnitConsideration routes the same request
 * through the window's SelectMoveObject command and reports whether it handled it. Entering the
 * mode clears temporary data, sets the detail mode, changes the snap mode and refreshes, in that
 * order.
 */
using System;
using System.Linq;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility.Const;

/// <summary>
/// PCBオブジェクト移動モード移行コマンド
/// </summary>
sealed class MoveObjectCommand3 : OperationCommand
{
  #region オーバーライド
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // Only a parameter count of zero does anything; any other count returns Success without
    // changing state.
    switch (anal.Parameters.Count)
    {
      case 0:
        return EnterMoveMode(window, mgr);
    }
    return OperationResult.Success;
  }
  public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        // True marks the zero-parameter case as handled by the routed command; every other count
        // returns false.
        window.CommandManager.Commands.SelectMoveObject.Exucecute();
        return true;
      default:
        return false;
    }
  }
  public OperationResult EnterMoveMode(IPCBDataCore data, DetailCommandModeManager mgr)
  {
    PCBTempDataManager tempData = data.TempDataManager;
    // Temporary data is cleared before the mode change, so the move mode starts without leftover
    // temporary state.
    tempData.Clear(true);
    mgr.SetCommandMode(PCBDetailCmdExecuteType.SELECT_MOVEOBJECT);
    data.Environment.SnapMode = PCBEnvironment.PCBSnapMode.CommandPoint;
    data.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.Success;
  }
  public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
    }
    return CommandEntryType.Entry;
  }
  public override string ToString()
  {
    return "選択マウスアップ:[integer]";
  }
  public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }
  public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
  }
  #endregion
}
