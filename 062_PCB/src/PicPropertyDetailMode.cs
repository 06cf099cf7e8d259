/*
 * Switches the editor into the PIC_PROPERTY detail mode. With no parameters, Execute sets that
 * mode and refreshes the view. The unit-aware path hands parameterless input to the window's
 * PicProperty command instead. Any parameter makes Execute return FAILDED and the unit-aware path
 * return false. The command is enabled only while EqualsAny on the current mode's execute type
 * returns false.
 */
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#pragma warning disable CS0612
#pragma warning disable CS0618

internal sealed class PicPropertyDetailMode : OperationCommand
{
  public override OperationResult Execute(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count != 0 ? OperationResult.FAILDED : this.SetPicPropertyMode(window, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        // True reports that the window's PicProperty command took the parameterless input.
        window.CommandManager.Commands.PicProperty.Exucecute();
        return true;
      default:
        return false;
    }
  }

  public OperationResult SetPicPropertyMode(IPCBDataCore window, DetailCommandModeManager mgr)
  {
    DetailCommandModeManager commandModeManager = mgr;
    PCBDetailCmdExecuteType executeType = PCBDetailCmdExecuteType.PIC_PROPERTY;
    // The mode is set before Refresh runs, so the redraw already sees PIC_PROPERTY.
    commandModeManager.SetCommandMode(executeType);
    window.CommandManager.Commands.Refresh.Exucecute();
    return OperationResult.FAILDED;
  }

  public override CommandEntryType IsEntryCatetaker(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    // No parameters marks the command as detail-only; one or more falls back to BASETYPE.
    switch (anal.Parameters.Count)
    {
      case 0:
        return CommandEntryType.ONLY_DETAIL_COMMANAD;
      default:
        return CommandEntryType.BASETYPE;
    }
  }

  public override string ToString() => StringTable.GetString(59601);

  public override bool IsEnable(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
