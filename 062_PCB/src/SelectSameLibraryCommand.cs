/*
 * Extends the selection to every visible footprint placed from the same library path as a
 * footprint that is already selected. Selected symbol IDs are read as FootPrint objects, and the
 * library paths of those flagged IsLibrary are collected. Then all symbol IDs are scanned, and
 * each visible, library-based footprint with a null HandleTypes whose path is in the set is
 * selected in one SelectObjects call before the view is refreshed.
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
/// PCB同一ライブラリ選択コマンド
/// </summary>
sealed class SelectSameLibraryCommand : OperationCommand
{
  #region オーバーライド
  public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        return SelectSameLibraryObjects(window, mgr);
    }
    return OperationResult.Success;
  }
  public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.SelectSameLibrary.Exucecute();
        return true;
      default:
        return false;
    }
  }
  public OperationResult SelectSameLibraryObjects(IPCBDataCore data, DetailCommandModeManager mgr)
  {
    var libHash = new HashSet<string>();
    foreach (int id in data.TempDataManager.SelectedObjects.SymbolIDs)
    {
      FootPrint obj = data.DataManager.Objects[id] as FootPrint;
      // Footprints not flagged IsLibrary add no path, so a selection made only of such footprints
      // gives an empty set and no matches.
      if (obj.IsLibrary)
      {
        libHash.Add(obj.LibraryPath);
      }
    }
    using (data.CreateSection_SheetMultiEntryCommand())
    {
      var ids = new List<int>();
      foreach (int id in data.DataManager.Objects.SymbolIDs)
      {
        FootPrint obj = data.DataManager.Objects[id] as FootPrint;
        if (obj.SharedVisible &&
            obj.HandleTypes == null &&
            obj.IsLibrary &&
             libHash.Contains(obj.LibraryPath))
        {
          ids.Add(id);
        }
      }
      // Selection runs inside the section from CreateSection_SheetMultiEntryCommand, and Refresh
      // runs only after that section is disposed.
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
