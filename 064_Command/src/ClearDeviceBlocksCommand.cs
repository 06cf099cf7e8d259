/*
 * Fixes the device blocks of the current sheet into parts on that sheet and then deletes the
 * blocks. RunCleanup first closes the documents of every device reached through the sheet's device
 * blocks, nested ones included. Inside a multi-entry section, CleanDeviceBlocks then groups the
 * blocks by sheet name and asks the user to confirm if any of those sheets conflict. It fixes each
 * block together with a copy of its device's frame, deletes the blocks, and updates the ports of
 * the entities created by the fix. Afterwards RunCleanup removes the collected devices, refreshes
 * the views and reports completion.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

/// <summary>
/// 回路図上のデバイスブロックから部品を再作成
/// </summary>
internal sealed class ClearDeviceBlocksCommand : OperationCommand
{
    #region Command

    /// <summary>
    /// With no parameters the command runs the whole cleanup, and any parameters are rejected as an
    /// analysis error.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.RunCleanup(window, mgr);
            default:
                return OperationResult.CommandAnalyzeErrorResult;
        }
    }

    /// <summary>
    /// For the unit-level path, the zero-parameter form delegates to the ReloadDeviceBlock command
    /// and reports the call as handled; any other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ReloadDeviceBlock.Exucecute();
                return true;
            default:
                return false;
        }
    }

    #endregion Command
    /// <summary>
    /// Closes the documents of the devices referenced by the device blocks, recursively.
    /// </summary>
    public static void RemoveDevices(IDataCore core, IEnumerable<int> ids)
    {
        // Starts the walk at the given core; nested device blocks are reached through each
        // device's own data manager.
        RemoveDevicesRecursive(core, ids);

        void RemoveDevicesRecursive(IDataCore current, IEnumerable<int> currentIds)
        {
            // A null core ends that branch of the walk.
            if (current is null) return;

            foreach (var id in currentIds)
            {
                // Ids that don't resolve to a DeviceBlock, such as other object kinds, are
                // skipped.
                if (current.DataManager.Objects[id] is not DeviceBlock deviceBlock) continue;
                // The device is looked up in the outer core's Devices table at every depth, and a
                // block whose device is missing there is skipped together with its nested blocks.
                var proj = core.Devices[deviceBlock.DeviceID];
                if (proj is null) continue;
                if (proj.ActiveDocument is not null)
                {
                    // Only the device's active document is closed, and it is removed through the
                    // outer core's DocumentManager.
                    core.DocumentManager.RemoveDocument(proj.ActiveDocument);
                }

                // Recurses into the device blocks placed inside this device, so the documents of
                // blocks nested several levels deep are closed as well.
                RemoveDevicesRecursive(proj, proj.DataManager.Objects.DeviceBlockIDs);
            }
        }
    }

    /// <summary>
    /// Fixes the device blocks into the sheet and deletes them.
    /// </summary>
    /// <param name="sheet">The sheet.</param>
    /// <param name="ids">The ids.</param>
    /// <param name="deviceIDList">The device identifier list.</param>
    public static void CleanDeviceBlocks(
        IDataCore core,
        Dictionary<string, DataDictionary> sheet,
        HashSet<string> deviceIDList,
        IEnumerable<int> ids)
    {
        // Resolves the ids into device blocks up front, so the selection is settled before any
        // objects are deleted below.
        var selectedDeviceBlocks = new List<DeviceBlock>();
        var deviceBlockIdArray = ids.ToArray();
        for (var i = 0; i < deviceBlockIdArray.Length; i++)
        {
            var id = deviceBlockIdArray[i];
            selectedDeviceBlocks.Add(core.DataManager.Objects[id] as DeviceBlock);
        }

        var sheetNames_Err = new Dictionary<string, List<DeviceBlock>>();
        foreach (var deviceblock in selectedDeviceBlocks)
        {
            // A block is kept only when its device is loaded in core.Devices and its sheet name
            // exists in Parts.DefaultIO; the rest are left on the sheet untouched.
            if (core.Devices[deviceblock.DeviceID] is null || !Parts.DefaultIO.Exists(deviceblock.SheetName)) continue;

            // Groups the blocks by sheet name; for example, three blocks with sheet names A, A and
            // B give {A: [b1, b2], B: [b3]}.
            if (!(sheetNames_Err.ContainsKey(deviceblock.SheetName)))
            {
                sheetNames_Err[deviceblock.SheetName] = new List<DeviceBlock>();
            }

            sheetNames_Err[deviceblock.SheetName].Add(deviceblock);
        }

        // Type1 of the result becomes the dialog's top message, and Type2 maps each conflicting
        // sheet name to three file values; each key indexes sheetNames_Err directly, so it must be
        // one of the names passed in.
        var __getter = Parts.IfConflictFoundAndConfirm(sheetNames_Err.Keys.ToList());
        var conflictDeviceBlocks = __getter.Type2;
        if (conflictDeviceBlocks.Any())
        {
            using (var dialog = RenranoModule.UIDialog.CreateMessageListDialog(MessageListDialog_ButtonType.OK, MessageCaptionType.Warning))
            {
                dialog.TopMessage = __getter.Type1;

                dialog.ResetColumns();
                dialog.AddColumn(LM.GetResource(LM.String.Str_DeviceBlockName), double.NaN);
                dialog.AddColumn(LM.GetResource(LM.String.Str_DeviceBlock), double.NaN);
                dialog.AddColumn(Renrano_.Message(LM.String.Str_FileName), double.NaN);
                dialog.AddColumn(Renrano_.Message(LM.String.Str_CreateAt), double.NaN);

                foreach (var filename in conflictDeviceBlocks.Keys)
                {
                    var filedata = conflictDeviceBlocks[filename];
                    // One warning row is added for each device block that uses the conflicting
                    // sheet, showing the block's reference followed by the three file values.
                    foreach (var deviceblock in sheetNames_Err[filename])
                    {
                        dialog.AddMessage(MessageCaptionType.Warning, deviceblock.Reference, filedata.Type1, filedata.Type2, filedata.Type3);
                    }
                }
                
                // Closing the dialog with anything but OK returns before any object is modified.
                if (dialog.ShowDialog() != MessageBoxResult.OK) return;
            }
        }

        // All fixing, deletion and port updates run inside one lazy cache update section.
        using (core.CreateSection_LazyUpdateCache())
        {
            var repeatingCells = new List<(AbstractData, Frame)>();
            foreach (var item in
                sheetNames_Err.Keys.SelectMany(name =>
                {
                    return sheetNames_Err.At(name);
                }))
            {
                if (item is null) continue;
                var device = core.Devices.At(item.DeviceID);
                if (device is null) continue;
                Frame frame = null;
                // A block whose device has no frame is still fixed, paired with a null frame;
                // otherwise it gets a clone rather than the device's own frame instance.
                if (device.DataManager.Objects.Frame is not null)
                {
                    frame = device.DataManager.Objects.Frame.Clone(true) as Frame;
                }

                repeatingCells.Add((item, frame));
            }
            // Fixing runs before the blocks are deleted because it works from the block objects in
            // repeatingCells; it returns the ids of the entities it creates.
            var initializedEntityIDs = TempObjectFixCommand.Instance().FixDeviceBlock(core, repeatingCells, true);

            foreach (var entity in repeatingCells.Select(p => p.Item1))
            {
                // Each processed device block is deleted by id once its content has been fixed
                // into the sheet.
                core.CommandManager.Commands.DeleteObject.Exucecute(entity.ID);
            }

            foreach (var id in initializedEntityIDs)
            {
                // Ports are updated only for the entities returned by the fix, and only after the
                // blocks are gone.
                core.CommandManager.Commands.UpdateDevicePortWithID.Exucecute(id);
            }
        }
    }

    /// <summary>
    /// Clears the device blocks of the sheet.
    /// </summary>
    /// <returns>OperationResult.</returns>
    public OperationResult RunCleanup(IDataCore core, DetailCommandModeManager _)
    {
        var sheetNames = new Dictionary<string, DataDictionary>();
        var checkDevices = new HashSet<string>();
        // Closes the documents of devices reachable from the sheet's device blocks before the
        // blocks are cleaned.
        RemoveDevices(core, core.DataManager.Objects.DeviceBlockIDs);

        // The cleanup runs inside a single multi-entry sheet command section that covers all of
        // its deletions.
        using (core.CreateSection_SheetMultiEntryCommand())
        {
            CleanDeviceBlocks(core, sheetNames, checkDevices, core.DataManager.Objects.DeviceBlockIDs);
        }

        foreach (var refreshDevice in checkDevices)
        {
            // Each device name collected in checkDevices is removed from the core once the cleanup
            // is done.
            core.RemoveDevice(refreshDevice);
        }

        core.CommandManager.Commands.Refresh.Exucecute();
        core.ParentWindow.ProjectWindow.Refresh();

        // The completion message also appears when the user declined the conflict dialog, because
        // CleanDeviceBlocks returns silently in that case.
        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Notify_Complete), MessageDialog_CaptionType.Information);
        return OperationResult.CommandAnalyzeErrorResult;
    }

    /// <summary>
    /// Returns DoNotEntry for every parameter count; reading the count has no effect on the result.
    /// </summary>
    public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return Memento.CommandEntryType.DoNotEntry;
    }

    public override string ToString()
    {
        return CommandLineConverter.AssemblePartsFromBlock;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
