/*
 * Sets the upper tolerance of the selected objects from one parameter kept as a string. Execute
 * validates the count and conversion and calls ApplyUpperTolerance, which sends SetUpperTolerance
 * for each selected ID inside one section and refreshes once afterwards.
 * ExecuteAtUnitConsideration performs the same checks, hands the string to
 * SetSelectedObjectsUpperTolerance and returns whether it did so.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class SetUpperToleranceCommand : global::Renrano.Command.PCB.Operation.OperationCommand
{
  public override global::Renrano.Utility.Type.OperationResult Execute(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Zero or several parameters end the command as Complete with no change to the selection.
    if (anal.Parameters.Count != 1)
      return global::Renrano.Utility.Type.OperationResult.Complete;
    // The tolerance is requested as a string, and this class does no further checking of its text.
    if (!global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string>((IEnumerable<string>) anal.Parameters, out string tolerance))
      return global::Renrano.Utility.Type.OperationResult.Complete;
    return ApplyUpperTolerance(window, tolerance, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    if (anal.Parameters.Count != 1 || !global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<string>((IEnumerable<string>) anal.Parameters, out string tolerance))
      return false;
    window.CommandManager.Commands.SetSelectedObjectsUpperTolerance.Exucecute(tolerance);
    return true;
  }

  public global::Renrano.Utility.Type.OperationResult ApplyUpperTolerance(
    global::Renrano.Interface.Manager.IPCBDataCore p,
    string x,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager y)
  {
    // The break limits this to one pass. An empty selection returns Complete without any command
    // or refresh.
    while (p.TempDataManager.SelectedIDs.Count != 0)
    {
      using (p.CreateSection_SheetMultiEntryCommand())
      {
        // A ToArray copy of the selection is taken before the first SetUpperTolerance call.
        foreach (int id in p.TempDataManager.SelectedIDs.ToArray<int>())
          p.CommandManager.Commands.SetUpperTolerance.Exucecute(id, x);
      }
      // Runs after the section is disposed, once for all updated objects.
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
    // Always returns None, regardless of the parameters.
    return global::Renrano.Data.Memento.CommandEntryType.None;
  }

  public override string ToString() => "UpperToleranceInputDesign";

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
