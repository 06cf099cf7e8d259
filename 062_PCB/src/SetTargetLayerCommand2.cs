/*
 * Sets the target layer of the selected objects from one integer parameter. Execute converts the
 * parameter with ConvertArgs and calls ApplyTargetLayer, which issues SetTargetLayer for each
 * selected ID inside one section and then refreshes. ExecuteAtUnitConsideration applies the same
 * checks and passes the value to SetSelectedObjectsTargetLayer without any unit conversion.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility.Extension;

internal sealed class SetTargetLayerCommand2 : global::Renrano.Command.PCB.Operation.OperationCommand
{
  public override global::Renrano.Utility.Type.OperationResult Execute(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    if (anal.Parameters.Count != 1)
      return global::Renrano.Utility.Type.OperationResult.Complete;
    // A parameter that does not convert to an int ends the command as Complete with nothing
    // changed.
    if (!global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<int>((IEnumerable<string>) anal.Parameters, out int layer))
      return global::Renrano.Utility.Type.OperationResult.Complete;
    return ApplyTargetLayer(window, layer, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Returns false on a wrong count or a failed conversion, and true once the selected-objects
    // command has been issued.
    if (anal.Parameters.Count != 1 || !global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<int>((IEnumerable<string>) anal.Parameters, out int layer))
      return false;
    window.CommandManager.Commands.SetSelectedObjectsTargetLayer.Exucecute(layer);
    return true;
  }

  public global::Renrano.Utility.Type.OperationResult ApplyTargetLayer(
    global::Renrano.Interface.Manager.IPCBDataCore p,
    int x,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager y)
  {
    // The break limits this to one pass. With nothing selected, it returns Complete and skips the
    // refresh.
    while (p.TempDataManager.SelectedIDs.Count != 0)
    {
      using (p.CreateSection_SheetMultiEntryCommand())
      {
        // Enumerates SelectedIDs itself, without the ToArray copy used by the pattern and plane
        // commands.
        foreach (int selectedId in p.TempDataManager.SelectedIDs)
          p.CommandManager.Commands.SetTargetLayer.Exucecute(selectedId, x);
      }
      p.CommandManager.Commands.Refresh.Exucecute();
      break;
    }
    return global::Renrano.Utility.Type.OperationResult.Complete;
  }

  public override global::Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Returns None whatever the parameters are.
    return global::Renrano.Data.Memento.CommandEntryType.None;
  }

  public override string ToString() => "TargetLayerInputDesign";

  public override bool IsEnable(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Negates EqualsAny on the mode's DetailCmdExecuteType against an empty candidate array.
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny<object>(Array.Empty<object>());
  }

  public override global::Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    get => global::Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
  }
}
