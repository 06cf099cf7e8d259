/*
 * Updates the ports of every device block in the window's data. It snapshots the blocks, then
 * issues UpdateDevicePortWithID for each one inside a single sheet multi-entry section. After that
 * it refreshes the window and shows a completion message. With no device blocks it returns at
 * once, and Execute accepts only a parameterless call.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class UpdateDevicePortCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return UpdateDevicePorts(window, mgr);
        return OperationResult.Forewarn;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.UpdateDevicePort.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult UpdateDevicePorts(IDataCore window, DetailCommandModeManager commad)
    {
        int count = window.DataManager.Objects.DeviceBlockIDs.Count;
        // An empty block list returns Forewarn with no refresh and no dialog.
        if (count == 0)
            return OperationResult.Forewarn;

        // The section groups all per-block port commands into one multi-entry command.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            List<DeviceBlock> blocks = new List<DeviceBlock>();
            // Ids are copied and blocks collected first, so the live id collection is not
            // enumerated while the port commands run.
            foreach (var id in window.DataManager.Objects.DeviceBlockIDs.ToArray())
            {
                blocks.Add(window.DataManager.Objects[id] as DeviceBlock);
            }

            foreach (var block in blocks)
            {
                // Each block is addressed by its ID through the window's own command manager.
                window.CommandManager.Commands.UpdateDevicePortWithID.Exucecute(block.ID);
            }
        }

        // The refresh runs once, after the section has closed.
        window.CommandManager.Commands.Refresh.Exucecute();
        UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Mes_Notify_Complete),
            Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);

        // The full path returns Forewarn as well, the same value as the empty case.
        return OperationResult.Forewarn;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                // Every parameter count maps to DeviceOnly.
                return CommandEntryType.DeviceOnly;
        }
    }

    public override string ToString()
    {
        return "Schematic:UpdateDevicePort";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
