/*
 * Re-runs the device port update for the selected device blocks. Execute accepts no parameters and
 * calls UpdateSelectedDeviceBlocks, while ExecuteAtUnitConsideration issues
 * UpdateSelectedDevicePort instead. UpdateSelectedDeviceBlocks runs UpdateDevicePortWithID once
 * per selected block inside a single sheet multi-entry section, then refreshes and shows an
 * information message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class UpdateDeviceBlocksCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero returns Failed.
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.UpdateSelectedDeviceBlocks(window, mgr);
            default:
                break;
        }
        return OperationResult.Failed;
    }


    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.UpdateSelectedDevicePort.Exucecute();
                return true;
            default:
                break;
        }
        return false;
    }

    public OperationResult UpdateSelectedDeviceBlocks(IDataCore window, DetailCommandModeManager mgr)
    {
        // This check covers every device block on the sheet, not the selection; with no device
        // block selected the loop is empty but the refresh and message still happen.
        if (window.DataManager.Objects.DeviceBlockIDs.Count == 0) { return OperationResult.Failed; }

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            var blocks = new List<DeviceBlock>();

            if (window.TempDataManager.SelectedObjects.DeviceBlockIDs.Any())
            {
                // Selected IDs are resolved through the sheet's object store, not the selection
                // manager.
                foreach (int id in window.TempDataManager.SelectedObjects.DeviceBlockIDs)
                {
                    blocks.Add(window.DataManager.Objects[id] as DeviceBlock);
                }
            }

            foreach (DeviceBlock element in blocks)
            {
                // One command per block, all issued inside the same multi-entry section.
                window.CommandManager.Commands.UpdateDevicePortWithID.Exucecute(element.ID);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        // The information message appears after the refresh, whatever number of blocks was
        // updated.
        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message._0006), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return "UPDATEALLDEVICEPORT";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
