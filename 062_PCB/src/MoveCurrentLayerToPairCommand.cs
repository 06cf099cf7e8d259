/*
 * Makes the preview layer the current layer when called with no parameters, and rejects any other
 * parameter count. Execute calls SetPreviewLayerAsCurrent directly. ExecuteAtUnitConsideration
 * instead re-issues the request through the window's MoveCurrentLayerToPair command.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class MoveCurrentLayerToPairCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                return SetPreviewLayerAsCurrent(window, mgr);
        }

        return OperationResult.InvalidArgments;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                window.CommandManager.Commands.MoveCurrentLayerToPair.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// The preview layer is first resolved to a physical layer. SetCurrentLayer is issued only when
    /// that lookup returns non-null, and it receives the preview layer itself rather than the
    /// resolved object. When the lookup returns null, nothing changes. The reported result is
    /// InvalidArgments in both cases.
    /// </summary>
    public OperationResult SetPreviewLayerAsCurrent(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var physicalLayer = window.Environment.LayerSetting.GetPhysicalLayer(window.Environment.LayerSetting.PreviewLayer);

        if (physicalLayer != null)
        {
            window.CommandManager.Commands.SetCurrentLayer.Exucecute(window.Environment.LayerSetting.PreviewLayer);
        }

        return OperationResult.InvalidArgments;
    }

    /// <summary>
    /// Returns None for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return StringTable.GetString(59707);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.None;
}
