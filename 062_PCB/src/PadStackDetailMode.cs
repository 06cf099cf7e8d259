/*
 * Prepares one or more pad stacks for placement. If the caretaker reports no running operation, it
 * shows the pad stack dialog, clones its preview, moves it to the old point, mirrors it on layer
 * byte.MaxValue, and fills the temporary data with one pad or a row of pads spaced by Dxy. If an
 * operation is already running, it only sets the detail mode to CREATE_PADSTACK. Every path of
 * CreatePadStack returns FAILDED.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Extension;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Const;
using System;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

#pragma warning disable CS0612
#pragma warning disable CS0618

internal sealed class PadStackDetailMode : OperationCommand
{
  public override OperationResult Execute(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count != 0 ? OperationResult.FAILDED : this.CreatePadStack(window, mgr);
  }

  public override bool ExecuteAtUnitConsideration(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.PadStack.Exucecute();
        return true;
      default:
        return false;
    }
  }

  public OperationResult CreatePadStack(IPCBDataCore window, DetailCommandModeManager mgr)
  {
    // The caretaker's running-operation flag decides whether a dialog is shown at all.
    bool isRunningOperation = ((IPCBDataCoreInfo) window).Catetaker.IsRunningOperation;
    DetailCommandModeManager detailCommandModeManager = mgr;
    if (!isRunningOperation)
    {
      // The dialog is disposed on every exit from this block, including the early FAILDED returns.
      using (IPCBPadStackDialog2 pcbPadStackDialog = RenranoModule.UIDialog.CreatePCBPadStackDialog2(window))
      {
        bool? nullable = pcbPadStackDialog.ShowDialog();
        if (!nullable.GetValueOrDefault())
          return OperationResult.FAILDED;
        // The preview is cloned so later moves and mirroring do not change the dialog's own
        // object. A clone that is not a PadStack ends the command.
        PadStack padStack = ((Entity) pcbPadStackDialog.PreviewObject).Clone() as PadStack;
        if (padStack == null)
          return OperationResult.FAILDED;
        decimal pinCount = pcbPadStackDialog.WindowConfig.PinCount;
        int palNoIncriment = pcbPadStackDialog.WindowConfig.PinNoIncriment;
        PointL dxy = pcbPadStackDialog.Dxy;
        // The mode is set before the temporary data is filled, and only after the dialog was
        // accepted.
        detailCommandModeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_PADSTACK);
        PointL oldPoint = window.GetOldPoint();
        padStack.SharedPointX = oldPoint.X;
        padStack.SharedPointY = oldPoint.Y;
        // On the layer equal to byte.MaxValue (255), the pad is mirrored about a default PointL
        // before any copies are made, so every copy inherits the mirroring.
        if (window.Environment.CurrentLayer == (int) byte.MaxValue)
          padStack.Mirror(new PointL(), false, false);
        window.TempDataManager.Clear(true);
        // A single pad is used when the dialog is not in multi mode or the pin count is 1 or less.
        if (pcbPadStackDialog.IsMulti && pinCount > 1M)
        {
          if (pcbPadStackDialog.WindowConfig.SnapToCenter)
          {
            // The span is Dxy times (pinCount − 1), and the first pad is moved back by half of it
            // so the row centres on the old point. For example, Dxy.X = 100 and pinCount = 5 gives
            // a span of 400 and a shift of −200. The long cast truncates toward zero, so a span of
            // 101 gives a shift of −50.
            decimal num1 = (decimal) dxy.X * (pinCount - 1M);
            decimal num2 = (decimal) dxy.Y * (pinCount - 1M);
            padStack.Move((long) (-num1 / 2M), (long) (-num2 / 2M));
          }
          window.TempDataManager.Objects.Add(padStack.Clone(false));
          // Copy i is offset by i·Dxy from the first pad. For example, pinCount = 5 adds copies 1
          // to 4, five objects in total.
          for (int modeByIndex = 1; (Decimal) modeByIndex < pinCount; ++modeByIndex)
          {
            AbstractData abstractData = padStack.Clone(true);
            abstractData.SharedPointX += dxy.X * modeByIndex;
            abstractData.SharedPointY += dxy.Y * modeByIndex;
            if (((IPCBDataCoreInfo) window).EditType.Equals(EditType.FootPrint))
              abstractData.SharedPinNo = Renrano.Utility.Math.PinIncrementStringNumber(abstractData.SharedPinNo, modeByIndex * palNoIncriment);
            window.TempDataManager.Objects.Add(abstractData);
          }
        }
        else
          window.TempDataManager.Objects.Add((AbstractData) padStack);
      }
      window.CommandManager.Commands.Refresh.Exucecute();
      return OperationResult.FAILDED;
    }
    else
    {
      detailCommandModeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_PADSTACK);
      return OperationResult.FAILDED;
    }
  }

  public override CommandEntryType IsEntryCatetaker(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return CommandEntryType.BASETYPE;
  }

  public override string ToString() => StringTable.GetString(59636);

  public override bool IsEnable(
    IPCBDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
  }

  public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
