/*
 * Selects a single object by its ID, optionally with two or three extra flag parameters. Execute
 * converts the parameters and calls one of three SelectObject overloads; the shorter overloads
 * fill in defaults, and all of them end in one SelectObjects call with a one-element ID array.
 * ExecuteAtUnitConsideration converts the same parameter shapes but routes them through the
 * window's SelectObject command instead of acting directly.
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

/// <summary>
/// PCB選択オブジェクトコマンド
/// </summary>
sealed class SelectObjectCommand : OperationCommand
{
  #region オーバーライド
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // Parameter counts 1, 3 and 4 are accepted; any other count, and any failed conversion,
    // returns Success with no change to the selection.
    switch (anal.Parameters.Count)
    {
      case 1:
        {
          int id;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id)) return OperationResult.Success;
          return SelectObject(window, id, mgr);
        }
      case 3:
        {
          int id;
          bool p, m;
          // For example, parameters 5, true, false give id 5, p true and m false, which reach
          // SelectObjects as (true, false, true, [5]) because the within flag defaults to true.
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out p, out m)) return OperationResult.Success;
          return SelectObject(window, id, p, m, mgr);
        }
      case 4:
        {
          int id;
          bool p, m, i;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out p, out m, out i)) return OperationResult.Success;
          return SelectObject(window, id, p, m, i, mgr);
        }
    }
    return OperationResult.Success;
  }
  public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 1:
        {
          int id;
          // A failed conversion returns false, as an unsupported parameter count does.
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id)) return false;
          window.CommandManager.Commands.SelectObject.Exucecute(id);
          return true;
        }
      case 3:
        {
          int id;
          bool p, m;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out p, out m)) return false;
          window.CommandManager.Commands.SelectObject.Exucecute(id, p, m);
          return true;
        }
      case 4:
        {
          int id;
          bool p, m, i;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out p, out m, out i)) return false;
          window.CommandManager.Commands.SelectObject.Exucecute(id, p, m, i);
          return true;
        }
      default:
        return false;
    }
  }
  public OperationResult SelectObject(IPCBDataCore data, int id, DetailCommandModeManager mgr)
  {
    // Defaults: extended and union are false, and modeWithin is true.
    return SelectObject(data, id, false, false, true, mgr);
  }
  public OperationResult SelectObject(IPCBDataCore data, int id, bool extended, bool union, DetailCommandModeManager mgr)
  {
    return SelectObject(data, id, extended, union, true, mgr);
  }
  public OperationResult SelectObject(IPCBDataCore data, int id, bool extended, bool union, bool modeWithin, DetailCommandModeManager mgr)
  {
    // The single ID is wrapped in an array so that selection goes through the same multi-object
    // SelectObjects command that the other selection commands here call.
    data.CommandManager.Commands.SelectObjects.Exucecute(extended, union, modeWithin, new int[] { id });
    return OperationResult.Success;
  }
  public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // Every branch returns Entry, so the parameter count does not change the classification.
    switch (anal.Parameters.Count)
    {
      case 1:
        return CommandEntryType.Entry;
      case 3:
        return CommandEntryType.Entry;
      case 4:
        return CommandEntryType.Entry;
      default:
        return CommandEntryType.Entry;
    }
  }
  public override string ToString()
  {
    return "オブジェクト選択:[ObjectID]";
  }
  public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // The command is enabled only when EqualsAny on the current mode's execute type returns false.
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }
  public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.None; }
  }
  #endregion
}
