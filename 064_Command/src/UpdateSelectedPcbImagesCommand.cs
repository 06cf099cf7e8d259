/*
 * Opens the same PCB image update dialog, limited to the selected PCB images.
 * ExecuteUpdateSelectedPcbImages cancels when the sheet has no parent project or the project is a
 * ghost. Otherwise it maps the selected PCB image IDs to objects and passes them to the dialog.
 * Execute and ExecuteAtUnitConsideration accept only an empty parameter list.
 */
using System;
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

internal sealed class UpdateSelectedPcbImagesCommand : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count == 0 ? this.ExecuteUpdateSelectedPcbImages(window, mgr) : OperationResult.Cancel;
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.RefreshSelectedPcbImage.Exucecute();
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteUpdateSelectedPcbImages(IDataCore dataCore, DetailCommandModeManager modeManager)
  {
    // The null check comes first, so IsGhost is read only on an existing project, and both checks
    // run before any selection lookup.
    if (dataCore.ParentProject == null || dataCore.ParentProject.IsGhost)
      return OperationResult.Cancel;
    // Each selected ID is looked up in the stored objects, and entries that are not a PCBImage are
    // dropped. For example, IDs {4, 9}, where 9 maps to a non-image, pass only the image for 4.
    PCBImage[] array = ((IEnumerable<int>) dataCore.TempDataManager.SelectedObjects.PcbImageIDs).Select<int, PCBImage>((System.Func<int, PCBImage>) (i => dataCore.DataManager.Objects[i] as PCBImage)).Where<PCBImage>((System.Func<PCBImage, bool>) (pcb => pcb != null)).ToArray<PCBImage>();
    // An empty selection still opens the dialog, with a zero-length array, and the using block
    // disposes it afterward.
    using (ISchUpdatePcbImageDialog schUpdatePcbImageDialog = RenranoModule.UIDialog.CreateSchUpdatePcbImageDialog((IEnumerable<PCBImage>) array, dataCore))
      schUpdatePcbImageDialog.ShowDialog();
    // Completed is returned however the dialog closes.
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
    return LM.GetResource((LM.Message) 1078);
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
