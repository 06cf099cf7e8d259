/*
 * Sets the plane pattern type of the selected objects from one parameter converted to
 * PlanePatternType. Execute checks and converts the parameter, and then ApplyPlanePatternType
 * issues SetPlanePatternType for each selected ID within one section and refreshes once.
 * ExecuteAtUnitConsideration uses the same checks but sends the value to
 * SetSelectedObjectsPlanePatternType. When the input is rejected, it returns false instead of
 * Complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

internal sealed class SetPlanePatternTypeCommand2 : global::Renrano.Command.PCB.Operation.OperationCommand
{
  public override global::Renrano.Utility.Type.OperationResult Execute(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    // Any count other than one, including an empty parameter list, ends the command as Complete
    // with the selection untouched.
    if (anal.Parameters.Count != 1)
      return global::Renrano.Utility.Type.OperationResult.Complete;
    if (!global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<global::Renrano.Type.PlanePatternType>((IEnumerable<string>) anal.Parameters, out global::Renrano.Type.PlanePatternType patternType))
      return global::Renrano.Utility.Type.OperationResult.Complete;
    return ApplyPlanePatternType(window, patternType, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    if (anal.Parameters.Count != 1 || !global::Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<global::Renrano.Type.PlanePatternType>((IEnumerable<string>) anal.Parameters, out global::Renrano.Type.PlanePatternType patternType))
      return false;
    window.CommandManager.Commands.SetSelectedObjectsPlanePatternType.Exucecute(patternType);
    return true;
  }

  public global::Renrano.Utility.Type.OperationResult ApplyPlanePatternType(
    global::Renrano.Interface.Manager.IPCBDataCore p,
    global::Renrano.Type.PlanePatternType x,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager y)
  {
    // Acts as a single guarded pass: the break stops it after one run. An empty selection returns
    // Complete without refreshing.
    while (p.TempDataManager.SelectedIDs.Count != 0)
    {
      // The per-object commands share this section, which is disposed before the refresh.
      using (p.CreateSection_SheetMultiEntryCommand())
      {
        // Walks a ToArray snapshot of the selection, taken before the first SetPlanePatternType
        // call.
        foreach (int id in p.TempDataManager.SelectedIDs.ToArray<int>())
          p.CommandManager.Commands.SetPlanePatternType.Exucecute(id, x);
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
    // Follows the one-parameter rule of Execute: Entry for exactly one parameter, None for
    // anything else.
    return anal.Parameters.Count != 1 ? global::Renrano.Data.Memento.CommandEntryType.None : global::Renrano.Data.Memento.CommandEntryType.Entry;
  }

  public override string ToString() => "PlaneTypeInputDesign";

  public override bool IsEnable(
    global::Renrano.Interface.Manager.IPCBDataCore window,
    global::Renrano.Utility.Command.CommandAnalyzer anal,
    global::Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny<object>(Array.Empty<object>());
  }

  public override global::Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
  {
    // Returns ViewerLimit as this command's limit level.
    get => global::Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
  }
}
