/*
 * Re-sorts a sheet's object lists and clears the selection. ExecuteSort sorts the stored objects
 * and the temporary objects, then clears the selected objects. With an empty parameter list the
 * command counts as a Catetaker entry. Its limit level is None, not the ViewerLimit used by the
 * other commands in this group.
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

internal sealed class SortObjectsCommand : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count == 0 ? this.ExecuteSort(window, mgr) : OperationResult.Cancel;
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        // The unit-consideration path goes through the ReCalcDrawingOrder command rather than
        // calling ExecuteSort directly.
        window.CommandManager.Commands.ReCalcDrawingOrder.Exucecute();
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteSort(IDataCore dataCore, DetailCommandModeManager modeManager)
  {
    dataCore.DataManager.Objects.Sort();
    dataCore.TempDataManager.Objects.Sort();
    // The selection is cleared only after both lists are sorted, and Cancel is returned.
    dataCore.TempDataManager.SelectedObjects.Clear();
    return OperationResult.Cancel;
  }

  public override CommandEntryType IsEntryCatetaker(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // Only the parameterless form is a Catetaker entry, the same form Execute runs.
    return anal.Parameters.Count != 0 ? CommandEntryType.None : CommandEntryType.Entry;
  }

  public override string ToString()
  {
    return LM.GetResource((LM.Message) 1083);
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
      return ApplicationRole.LimitStateType.None;
    }
  }
}
