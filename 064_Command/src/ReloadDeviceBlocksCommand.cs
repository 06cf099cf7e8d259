/*
 * Reloads the device blocks that are currently selected. ExecuteReloadDeviceBlocks first removes
 * the devices of the selected blocks. It then cleans those same blocks inside a multi-entry sheet
 * section, which collects device names that are removed once the section closes. Finally it
 * refreshes the sheet and project windows and shows a completion message. Both helper calls read
 * the selected block IDs separately. Only an empty parameter list is accepted.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ReloadDeviceBlocksCommand : OperationCommand
{
  public override OperationResult Execute(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    return anal.Parameters.Count == 0 ? this.ExecuteReloadDeviceBlocks(window, mgr) : OperationResult.Cancel;
  }

  public override bool ExecuteAtUnitConsideration(
    IDataCore window,
    CommandAnalyzer anal,
    DetailCommandModeManager mgr)
  {
    switch (anal.Parameters.Count)
    {
      case 0:
        window.CommandManager.Commands.ReloadSelectedDeviceBlock.Exucecute();
        break;
      default:
        return false;
    }
    return true;
  }

  public OperationResult ExecuteReloadDeviceBlocks(IDataCore dataCore, DetailCommandModeManager modeManager)
  {
    // CleanDeviceBlocks fills both collections; the string set supplies the device names removed
    // after the section closes.
    Dictionary<string, DataDictionary> dictionary = new Dictionary<string, DataDictionary>();
    HashSet<string> stringSet = new HashSet<string>();
    ClearDeviceBlocksCommand.RemoveDevices(dataCore, dataCore.TempDataManager.SelectedObjects.DeviceBlockIDs);
    // Cleaning runs inside the section from CreateSection_SheetMultiEntryCommand, and the using
    // block disposes it even if cleaning throws.
    using (dataCore.CreateSection_SheetMultiEntryCommand())
    {
      ClearDeviceBlocksCommand.CleanDeviceBlocks(dataCore, dictionary, stringSet, dataCore.TempDataManager.SelectedObjects.DeviceBlockIDs);
    }
    // Removal happens only after the section is disposed, and once per name, because the HashSet
    // drops duplicates.
    foreach (string str in stringSet)
      dataCore.RemoveDevice(str);
    // The sheet is refreshed through its own command, then the project window, before the user is
    // told the reload finished.
    dataCore.CommandManager.Commands.Refresh.Exucecute();
    dataCore.ParentWindow.ProjectWindow.Refresh();
    RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Notify_Complete), MessageDialog_CaptionType.Information);
    // Cancel is returned even after a successful reload.
    return OperationResult.Cancel;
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
    return LM.GetResource((LM.Message) 1096);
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
