/*
 * Sets the tolerance text scale of the selected objects from one double parameter. Execute
 * converts the parameter and calls ApplyToleranceTextScale. ApplyToleranceTextScale adjusts the
 * value once with Floor(2), then issues SetToleranceTextScale for each selected ID inside one
 * section before refreshing. ExecuteAtUnitConsideration sends the converted value to
 * SetSelectedObjectsToleranceTextScale without calling Floor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class SetToleranceTextScaleCommand : global::Renrano.Command.PCB.Operation.OperationCommand
{
  public override global::Renrano.Utility.Type.OperationResult Execute(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Any count other than one returns Complete before conversion, leaving the selection
    // unchanged.
    if (anal.Parameters.Count != 1)
      return global::Renrano.Utility.Type.OperationResult.Complete;
    if (!global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<double>((IEnumerable<string>) anal.Parameters, out double num))
      return global::Renrano.Utility.Type.OperationResult.Complete;
    return ApplyToleranceTextScale(window, num, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Returns false on a wrong count or a failed conversion. Otherwise the value is passed on as
    // converted, with no unit conversion.
    if (anal.Parameters.Count != 1 || !global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<double>((IEnumerable<string>) anal.Parameters, out double num))
      return false;
    window.CommandManager.Commands.SetSelectedObjectsToleranceTextScale.Exucecute(num);
    return true;
  }

  public global::Renrano.Utility.Type.OperationResult ApplyToleranceTextScale(
    global::Renrano.Interface.Manager.IPCBDataCore p,
    double x,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager y)
  {
    // A single guarded pass because of the break. With nothing selected, Floor, the updates and
    // the refresh are all skipped.
    while (p.TempDataManager.SelectedIDs.Count != 0)
    {
      using (p.CreateSection_SheetMultiEntryCommand())
      {
        // Floor(2) runs once, before the loop, so every selected object receives the same adjusted
        // value. Only this Execute path applies it.
        x = x.Floor(2);
        // Iterates a ToArray snapshot of the selection taken before the first update.
        foreach (int id in p.TempDataManager.SelectedIDs.ToArray<int>())
          p.CommandManager.Commands.SetToleranceTextScale.Exucecute(id, x);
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
    // Returns None for any parameters.
    return global::Renrano.Data.Memento.CommandEntryType.None;
  }

  public override string ToString() => "ToleranceTextScaleInputDesign";

  public override bool IsEnable(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny<object>(Array.Empty<object>());
  }

  public override global::Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    get => global::Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
  }
}
