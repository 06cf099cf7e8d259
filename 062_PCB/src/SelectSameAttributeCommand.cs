/*
 * Extends the selection to every visible attribute text whose SharedAttribute value matches that
 * of an already selected object. The first pass collects the attribute strings of the current
 * selection into a set. The second pass scans all attribute text objects and selects the matching
 * ones in a single SelectObjects call, and then the view is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Extension;
using Renrano.Core;
using Renrano.Data.PCB;

/// <summary>
/// PCB同一属性選択コマンド
/// </summary>
sealed class SelectSameAttributeCommand : OperationCommand
{
  #region オーバーライド
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        return SelectSameAttributeObjects(window, mgr);
    }
    return OperationResult.Success;
  }
  public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.SelectSameAttribute.Exucecute();
        return true;
      default:
        return false;
    }
  }
  public OperationResult SelectSameAttributeObjects(IPCBDataCore data, DetailCommandModeManager mgr)
  {
    // A set stores each distinct attribute string once, so each check in the second pass is a
    // single hash lookup.
    var attrHash = new HashSet<string>();
    foreach (int id in data.TempDataManager.SelectedObjects.AttributeIDs)
    {
      AbstractData obj = data.DataManager.Objects[id];
      attrHash.Add(obj.SharedAttribute.ToStringOrEmpty());
    }
    using (data.CreateSection_SheetMultiEntryCommand())
    {
      var ids = new List<int>();
      foreach (int id in data.DataManager.Objects.AllAttributeTextIDs)
      {
        AbstractData obj = data.DataManager.Objects[id];
        // An object qualifies only if it is visible, its HandleTypes is null and its
        // SharedAttribute is in the set; for example, with selected attributes A and B, a visible
        // text carrying C is skipped.
        if (obj.SharedVisible &&
            obj.HandleTypes == null &&
            attrHash.Contains(obj.SharedAttribute))
        {
          ids.Add(id);
        }
      }
      // All matches go in one call, so an empty match list still reaches SelectObjects as an empty
      // array.
      data.CommandManager.Commands.SelectObjects.Exucecute(ids.ToArray());
    }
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
    return "同一属性選択:";
  }
  public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }
  public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.None; }
  }
  #endregion
}
