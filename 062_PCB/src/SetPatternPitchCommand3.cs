/*
 * Sets the pattern pitch of the selected objects from one command parameter. Execute parses the
 * parameter as a long and calls ApplyPatternPitch. ApplyPatternPitch issues SetPatternPitch for
 * each selected ID inside one section and then refreshes. ExecuteAtUnitConsideration parses a
 * double instead, converts it from the window's environment unit with SomeUnit2Du, and passes the
 * result to SetSelectedObjectsPatternPitch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class SetPatternPitchCommand3 : global::Renrano.Command.PCB.Operation.OperationCommand
{
  public override global::Renrano.Utility.Type.OperationResult Execute(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Zero or two parameters end the command as Complete with no change, which is the same result
    // a successful run returns.
    if (anal.Parameters.Count != 1)
      return global::Renrano.Utility.Type.OperationResult.Complete;
    if (!global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<long>((IEnumerable<string>) anal.Parameters, out long pitch))
      return global::Renrano.Utility.Type.OperationResult.Complete;
    return ApplyPatternPitch(window, pitch, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Bad input returns false here, so the caller sees that nothing was applied. Parsing as a
    // double keeps a fractional value for the unit conversion below.
    if (anal.Parameters.Count != 1 || !global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<double>((IEnumerable<string>) anal.Parameters, out double pitch))
      return false;
    window.CommandManager.Commands.SetSelectedObjectsPatternPitch.Exucecute(global::Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(window.Environment.Unit, pitch));
    return true;
  }

  public global::Renrano.Utility.Type.OperationResult ApplyPatternPitch(
    global::Renrano.Interface.Manager.IPCBDataCore p,
    long x,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager y)
  {
    // The break makes this run at most once. An empty selection skips both the updates and the
    // refresh.
    while (p.TempDataManager.SelectedIDs.Count != 0)
    {
      using (p.CreateSection_SheetMultiEntryCommand())
      {
        // ToArray takes a snapshot of the selection before any SetPatternPitch call runs.
        foreach (int id in p.TempDataManager.SelectedIDs.ToArray<int>())
          p.CommandManager.Commands.SetPatternPitch.Exucecute(id, x);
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
    // Returns Entry only for exactly one parameter, the same count Execute needs, and None
    // otherwise.
    return anal.Parameters.Count != 1 ? global::Renrano.Data.Memento.CommandEntryType.None : global::Renrano.Data.Memento.CommandEntryType.Entry;
  }

  public override string ToString() => "PatternPitchInputDesign";

  public override bool IsEnable(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Tests the mode's DetailCmdExecuteType against an empty candidate array and negates the
    // result.
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny<object>(Array.Empty<object>());
  }

  public override global::Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    get => global::Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
  }
}
