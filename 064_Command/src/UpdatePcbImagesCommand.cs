/*
 * Opens the PCB image update dialog for the PCB images in the sheet's frame.
 * ExecuteUpdatePcbImages collects the PCBImage objects among the frame's inner objects. It falls
 * back to an empty array when there is no frame, then shows the dialog modally before returning
 * Completed. Only an empty parameter list is accepted, and the command does not enter the
 * Catetaker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class UpdatePcbImagesCommand : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count == 0 ? this.ExecuteUpdatePcbImages(window, mgr) : OperationResult.Cancel;
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.RefreshPcbImage.Exucecute();
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteUpdatePcbImages(IDataCore dataCore, DetailCommandModeManager modeManager)
  {
    Frame frame = dataCore.DataManager.Objects.Frame;
    PCBImage[] objects = (PCBImage[]) null;
    // Without a frame, objects stays null.
    if (frame != null)
      objects = ((IEnumerable) frame.InnerObjects.Objects).OfType<PCBImage>().ToArray<PCBImage>();
    // The fallback ensures the dialog always gets an array; for example, a sheet with no frame
    // passes a zero-length one.
    PCBImage[] data = objects ?? new PCBImage[0];
    // The using block disposes the dialog once ShowDialog returns.
    using (ISchUpdatePcbImageDialog schUpdatePcbImageDialog = RenranoModule.UIDialog.CreateSchUpdatePcbImageDialog((IEnumerable<PCBImage>) data, dataCore))
      schUpdatePcbImageDialog.ShowDialog();
    // Completed is returned however the dialog was closed.
    return OperationResult.Completed;
  }

  public override CommandEntryType IsEntryCatetaker(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return CommandEntryType.None;
  }

  public override string ToString()
  {
    return LM.GetResource((LM.Message) 1095);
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
      return ApplicationRole.LimitStateType.ViewerLimit;
    }
  }
}
