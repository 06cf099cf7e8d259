/*
 * Chooses the layer that newly created objects go on, stores it in the current command's mode
 * setting and moves the temporary preview objects onto the matching layer. Execute parses one int
 * and applies it directly. ExecuteAtUnitConsideration forwards the int through the command
 * manager's SetCreatingObjectsCreateLayer command. A layer number with no physical layer behind it
 * is stored as -1, and -1 makes the preview follow the layer stack's current layer.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Object_ = Renrano.Utility.Extension.Object_;

internal sealed class SetCreateLayerCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int u))
                    return ApplyCreateLayer(window, u, mgr);
                return OperationResult.WrongOperation;

            default:
                return OperationResult.WrongOperation;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int v))
                {
                    window.CommandManager.Commands.SetCreatingObjectsCreateLayer.Exucecute
                    (
                        v
                    );
                    return true;
                }
                return false;

            default:
                return false;
        }
    }

    public OperationResult ApplyCreateLayer(IPCBDataCore window, int layer, DetailCommandModeManager mgr)
    {
        AbstractModeSetting modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);

        // The single-element array makes the loop run once. A null setting returns early and skips
        // the final Refresh.
        foreach (AbstractModeSetting PCBSetting in new AbstractModeSetting[] { modeSetting })
        {
            if (PCBSetting == null)
                return OperationResult.WrongOperation;

            LayerStack ls = window.Environment.LayerSetting;
            // Example: asking for layer 7 when the stack has no physical layer 7 stores -1, so
            // with current layer 2 the preview layer becomes 2. Asking for an existing layer 3
            // stores 3 and previews 3.
            if (ls.GetPhysicalLayer(layer) == null)
                layer = -1;

            PCBSetting.SharedCreateLayer = layer;

            int previewLayer = layer == -1 ? ls.CurrentLayerNo : layer;

            // Every temporary object is moved from its own SharedLayer to the preview layer, and
            // the stack's PreviewLayer is then set to the same number.
            foreach (var key in window.TempDataManager.Objects.Keys)
            {
                var data = window.TempDataManager.Objects[key];
                window.TempDataManager.Objects.ResetLayer(data, data.SharedLayer, previewLayer);
            }
            window.Environment.LayerSetting.PreviewLayer = previewLayer;
        }
        // Refresh runs once, after every temporary object and the preview layer have been updated.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.WrongOperation;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    #region Overrides
    public override string ToString() => StringTable.GetString(65416);
    #endregion

    #region Define Instance Methods
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
