/*
 * Sets the layer type for newly created objects on the current command's mode setting, checks it
 * against the layer number already stored there, and updates the temporary preview objects to
 * match. Execute parses one string and applies it directly. ExecuteAtUnitConsideration forwards
 * the string through the command manager's SetCreatingObjectsCreateLayerType command. When the
 * stored layer and the new type do not name a layer in the stack, both are reset, and the preview
 * falls back to the stack's current layer and type.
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

internal sealed class SetCreateLayerTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string v))
                    return ApplyCreateLayerType(window, v, mgr);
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
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string v))
                {
                    window.CommandManager.Commands.SetCreatingObjectsCreateLayerType.Exucecute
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

    public OperationResult ApplyCreateLayerType(IPCBDataCore window, string layerType, DetailCommandModeManager mgr)
    {
        AbstractModeSetting modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);

        // Runs once over a single-element array. A null setting returns WrongOperation without the
        // Refresh.
        foreach (AbstractModeSetting PCBSetting in new AbstractModeSetting[] { modeSetting })
        {
            if (PCBSetting == null)
                return OperationResult.WrongOperation;
            LayerStack ls = window.Environment.LayerSetting;
            // The layer number is not an argument here. It comes from SharedCreateLayer, so a
            // layer chosen earlier is paired with the new type.
            int layer = PCBSetting.SharedCreateLayer;
            // If GetLayer finds nothing for that pair, the layer becomes -1 and the type becomes
            // empty, and both are written back, so a stale layer number is cleared as well.
            if (ls.GetLayer(layer, layerType) == null)
            {
                layer = -1;
                layerType = string.Empty;
                PCBSetting.SharedCreateLayer = layer;
            }
            PCBSetting.SharedCreateLayerType = layerType;
            // A layer of -1 selects the stack's CurrentLayerNo and CurrentLayerType for the
            // preview. For example, stored layer 4 with a type that GetLayer finds for layer 4
            // previews layer 4 with that type.
            int previewLayer = layer == -1 ? ls.CurrentLayerNo : layer;
            string previewLayerType = layer == -1 ? ls.CurrentLayerType : layerType;

            // Each temporary object has both its layer number and its layer type reset from its
            // own current values to the preview values, so the two stay paired.
            foreach (var key in window.TempDataManager.Objects.Keys)
            {
                var data = window.TempDataManager.Objects[key];
                window.TempDataManager.Objects.ResetLayer(data, data.SharedLayer, previewLayer);
                window.TempDataManager.Objects.ResetLayerType(data, data.SharedLayerType, previewLayerType);
            }
            window.Environment.LayerSetting.PreviewLayer = previewLayer;
        }
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.WrongOperation;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    #region Overrides
    public override string ToString() => StringTable.GetString(65514);
    #endregion

    #region Define Instance Methods
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
