/*
 * Sets the alignment of one object identified by its ID. Execute converts two parameters into an
 * ID and an Align and applies them directly; ExecuteAtUnitConsideration converts the same pair but
 * routes it through the window's SetAlign command. An unknown ID, a parameter that fails to
 * convert, or any count other than two leaves the data unchanged.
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
using Renrano.Type;
using Renrano.Utility.Const;

/// <summary>
/// PCBアラインセットコマンド
/// </summary>
sealed class SetAlignCommand2 : OperationCommand
{
  #region オーバーライド
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 2:
        {
          int id;
          Align align;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out align)) return OperationResult.Success;
          return SetObjectAlign(window, id, align, mgr);
        }
    }
    return OperationResult.Success;
  }
  public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 2:
        {
          int id;
          Align align;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out align)) return false;
          window.CommandManager.Commands.SetAlign.Exucecute(id, align);
          return true;
        }
      default:
        return false;
    }
  }
  public OperationResult SetObjectAlign(IPCBDataCore data, int id, Align align, DetailCommandModeManager mgr)
  {
    // The existence check comes before the indexer, so an ID that AllObjectsContainsKey does not
    // find returns Success without touching history.
    if (!data.DataManager.DataDictionary.AllObjectsContainsKey(id))
    {
      return OperationResult.Success;
    }
    AbstractData obj = data.DataManager.DataDictionary[id];
    // BeginMemorizing is called with the data and its History before SharedAlign is assigned, so
    // whatever it records is taken before the change.
    obj.BeginMemorizing(data, data.History);
    obj.SharedAlign = align;
    data.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.Success;
  }
  public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // With exactly two parameters the command is classified as Record; every other count is
    // classified as Entry.
    if (anal.Parameters.Count == 2)
    {
      return CommandEntryType.Record;
    }
    return CommandEntryType.Entry;
  }
  public override string ToString()
  {
    return "論理アラインセット:[ObjectID,int 10-36 1=C1 2=1/2 3=C2, int 10-36 1=C1 2=1/2 3=C2]";
  }
  public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // Enabled only when EqualsAny on the current mode's execute type returns false.
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }
  public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
  }
  #endregion
}
