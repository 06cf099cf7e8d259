/*
 * Sets the area name string of one object identified by its ID. Execute converts two parameters
 * into an ID and a string and assigns them directly; ExecuteAtUnitConsideration converts the same
 * pair and routes it through the window's SetAreaName command instead. Only a parameter count of
 * two does anything.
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
/// PCB範囲名称セットコマンド
/// </summary>
sealed class SetAreaNameCommand2 : OperationCommand
{
  #region オーバーライド
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 2:
        {
          int id;
          string area;
          // A failed conversion returns Success without touching the data, which is the same
          // result as a successful set.
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out area)) return OperationResult.Success;
          return SetObjectAreaName(window, id, area, mgr);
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
          string area;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id, out area)) return false;
          window.CommandManager.Commands.SetAreaName.Exucecute(id, area);
          return true;
        }
      default:
        return false;
    }
  }
  public OperationResult SetObjectAreaName(IPCBDataCore data, int id, string area, DetailCommandModeManager mgr)
  {
    // Checking AllObjectsContainsKey first means the indexer is reached only for a known ID; an
    // unknown ID returns Success without memorizing being started.
    if (!data.DataManager.DataDictionary.AllObjectsContainsKey(id))
    {
      return OperationResult.Success;
    }
    AbstractData obj = data.DataManager.DataDictionary[id];
    // Memorizing starts before SharedAreaName changes, so whatever it records is taken before the
    // name is replaced.
    obj.BeginMemorizing(data, data.History);
    obj.SharedAreaName = area;
    data.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.Success;
  }
  public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // Two parameters, the only count Execute acts on, are classified as Record; every other count
    // gives Entry.
    if (anal.Parameters.Count == 2)
    {
      return CommandEntryType.Record;
    }
    return CommandEntryType.Entry;
  }
  public override string ToString()
  {
    return "論理範囲名称セット:[ObjectID,string AreaName]";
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
