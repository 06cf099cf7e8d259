/*
 * Starts a paste. With no parameters, Execute asks PcbPasteHelper to paste the clipboard into the
 * window. Only if that succeeds does it switch the detail mode to PASTE and report SUCCEEDED;
 * otherwise the mode is left unchanged. The unit-aware path hands parameterless input to the
 * window's Paste command. Any parameter makes both paths decline.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#pragma warning disable CS0612
#pragma warning disable CS0618

internal sealed class PasteDetailMode : OperationCommand
{
  public override OperationResult Execute(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count != 0 ? OperationResult.FAILDED : this.SetPasteMode(window, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        // True reports that the window's Paste command handled the parameterless input.
        window.CommandManager.Commands.Paste.Exucecute();
        return true;
      default:
        return false;
    }
  }

  public OperationResult SetPasteMode(IPCBDataCore window, DetailCommandModeManager mgr)
  {
    // A failed clipboard paste returns before SetCommandMode, so the editor never enters PASTE
    // mode without pasted content.
    if (!PcbPasteHelper.PasteClipboard(window))
      return OperationResult.FAILDED;
    mgr.SetCommandMode(PCBDetailCmdExecuteType.PASTE);
    return OperationResult.SUCCEEDED;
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

  public override string ToString() => StringTable.GetString(59623);

  public override bool IsEnable(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
