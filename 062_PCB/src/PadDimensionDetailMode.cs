/*
 * Switches the editor into pad-dimension creation. With no parameters, Execute sets the detail
 * mode to CREATE_PADDIMENSION and refreshes the view. The unit-aware path hands parameterless
 * input to the window's PadDimension command instead. Any parameter makes both paths decline, and
 * the command is enabled only while EqualsAny on the current execute type returns false.
 */
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Extension;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#pragma warning disable CS0612
#pragma warning disable CS0618

internal sealed class PadDimensionDetailMode : OperationCommand
{
  public override OperationResult Execute(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count != 0 ? OperationResult.FAILDED : this.SetPadDimensionMode(window, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        // Returning true tells the caller the input was handled by the window's PadDimension
        // command.
        window.CommandManager.Commands.PadDimension.Exucecute();
        return true;
      default:
        return false;
    }
  }

  public OperationResult SetPadDimensionMode(IPCBDataCore window, DetailCommandModeManager mgr)
  {
    // The mode is set before the refresh, so the redraw already sees CREATE_PADDIMENSION.
    DetailCommandModeManager detailCommandModeManager = mgr;
    PCBDetailCmdExecuteType executeType = PCBDetailCmdExecuteType.CREATE_PADDIMENSION;
    detailCommandModeManager.SetCommandMode(executeType);
    window.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.FAILDED;
  }

  public override CommandEntryType IsEntryCatetaker(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // With no parameters the command is reported as detail-only; with one or more it falls back to
    // BASETYPE.
    return anal.Parameters.Count == 0 ? CommandEntryType.ONLY_DETAIL_COMMANAD : CommandEntryType.BASETYPE;
  }

  public override string ToString() => StringTable.GetString(59521);

  public override bool IsEnable(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
