/*
 * Extends the current selection to objects linked to it, found by two helper searches, then runs a
 * second selection pass over poly routes. With no parameters the route search uses fixed flags;
 * with four boolean parameters the caller supplies them. All selection work runs while redraw is
 * disabled, and a single Refresh follows once that section is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

/// <summary>
/// PCB選択範囲連動コマンド
/// </summary>
sealed class SelectSpreadCommand : OperationCommand
{
  #region オーバーライド
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        return SelectSpreadObjects(window, mgr);
      case 4:
        {
          bool wire, seg, jump, filled;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out wire, out seg, out jump, out filled)) return OperationResult.Success;
          return SelectSpreadObjects(window, wire, seg, jump, filled, mgr);
        }
    }
    return OperationResult.Success;
  }
  public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.SelectSpreadObjects.Exucecute();
        return true;
      case 4:
        {
          bool wire, seg, jump, filled;
          if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out wire, out seg, out jump, out filled)) return false;
          window.CommandManager.Commands.SelectSpreadObjects.Exucecute(wire, seg, jump, filled);
          return true;
        }
      default:
        return false;
    }
  }
  public OperationResult SelectSpreadObjects(IPCBDataCore data, DetailCommandModeManager mgr)
  {
    // Defaults: wire false, seg false, jump true, filled true.
    return SelectSpreadObjects(data, false, false, true, true, mgr);
  }
  public OperationResult SelectSpreadObjects(IPCBDataCore data, bool wire, bool seg, bool jump, bool filled, DetailCommandModeManager mgr)
  {
    using (var lockSM = data.Environment.CreateSection_DisableRedraw())
    {
      // The constructor argument only sets the list's initial capacity from LastAddedID; the list
      // itself starts empty.
      var ids = new List<int>(data.DataManager.Objects.LastAddedID);
      // First gathers IDs from GetSpreadLine over the current selection, skipping IDs that are
      // already selected and IDs whose lookup gives null.
      foreach (int id in SpreadHelper.GetSpreadLine(data, data.TempDataManager.SelectedObjects.Objects))
      {
        if (data.TempDataManager.SelectedObjects.ContainsKey(id))
        {
          continue;
        }
        AbstractData dat = data.DataManager.Objects[id];
        if (dat == null)
        {
          continue;
        }
        ids.Add(dat.ID);
      }
      // Then adds IDs from SelectRouteSpread using the four flags and a fixed true, with the same
      // filtering; both searches read the selection as it was before this method changed it.
      foreach (int id in SpreadHelper.SelectRouteSpread(data, data.TempDataManager.SelectedObjects.Objects, wire, seg, jump, filled, true))
      {
        if (!data.TempDataManager.SelectedObjects.ContainsKey(id))
        {
          AbstractData obj = data.DataManager.Objects[id];
          if (obj != null)
          {
            ids.Add(obj.ID);
          }
        }
      }
      // The gathered IDs are selected before the next block reads the selection, so that block
      // sees the extended selection.
      data.CommandManager.Commands.SelectObjects.Exucecute(ids.ToArray());
      {
        // The list is replaced with one sized to the previous count, then refilled with only the
        // PolyRoute objects now in the selection.
        ids = new List<int>(ids.Count);
        foreach (int id in data.TempDataManager.SelectedObjects.Keys)
        {
          AbstractData obj = data.DataManager.Objects[id];
          if (obj != null && obj.ItemType == PCBItemType.PolyRoute)
          {
            ids.Add(obj.ID);
          }
        }
      }
      // Unlike the previous call, this one passes false and true ahead of the poly route IDs.
      data.CommandManager.Commands.SelectObjects.Exucecute(false, true, ids.ToArray());
    }
    data.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.Success;
  }
  public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    // Counts 0 and 4 return Entry, as every other count does.
    switch (anal.Parameters.Count)
    {
      case 0:
        return CommandEntryType.Entry;
      case 4:
        return CommandEntryType.Entry;
    }
    return CommandEntryType.Entry;
  }
  public override string ToString()
  {
    return "連動選択:";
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
