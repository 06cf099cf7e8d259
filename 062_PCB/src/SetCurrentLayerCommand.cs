/*
 * Changes which layer new objects are created on, and moves the objects still being created to
 * that layer in a way that depends on the current detail command mode. Execute takes one
 * layer-type name and calls ApplyCurrentLayer. ApplyCurrentLayer first updates the layer setting,
 * falling back to a valid layer of the current physical layer when needed. It then rewrites the
 * temporary objects or the pad highlight, and finally refreshes. ExecuteAtUnitConsideration
 * forwards the name to the SetCurrentLayerType command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class SetCurrentLayerCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // Exactly one parameter is required; otherwise, or when conversion fails, nothing changes
        // and success is returned.
        if (count != 1) return OperationResult.Succeeded;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string targetLayerType)) return OperationResult.Succeeded;
        return ApplyCurrentLayer(window, targetLayerType, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 1) return false;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string targetLayerType)) return false;

        window.CommandManager.Commands.SetCurrentLayerType.Exucecute(targetLayerType);
        return true;
    }

    public OperationResult ApplyCurrentLayer(IPCBDataCore window, string targetLayerType, DetailCommandModeManager mgr)
    {
        AbstractPhysicalLayer physicalLayer = window.Environment.LayerSetting.GetCurrentPhysicalLayer();
        if (physicalLayer != null)
        {
            // When the physical layer has no layer of that name, its first layer is used instead,
            // and targetLayerType is overwritten too, so every later step below works with the
            // fallback name.
            AbstractLayer layer = physicalLayer.GetLayer(targetLayerType);
            if (layer == null)
            {
                window.Environment.LayerSetting.CurrentLayerType = targetLayerType = physicalLayer.SharedLayers.FirstOrDefault().SharedName;
            }
            else
            {
                window.Environment.LayerSetting.CurrentLayerType = targetLayerType;
            }
            // FrontLayerNo is only updated when a current physical layer exists; without one, the
            // name is taken as given and not checked.
            window.Environment.LayerSetting.FrontLayerNo = physicalLayer.SharedNo;
        }
        else
        {
            window.Environment.LayerSetting.CurrentLayerType = targetLayerType;
        }
        window.Environment.LayerSetting.FrontLayerType = window.Environment.LayerSetting.CurrentLayerType;
        // At most one of the following branches runs, while the Refresh at the end runs in every
        // case.
        if (mgr.CurrentType.Equals(PCBDetailCmdExecuteType.CREATE_ROUTE))
        {
            if (window.TempDataManager.Objects.RouteIDs.Any())
            {
                // Only the newest route shape and the one before it move to the new layer.
                // Example: shape IDs 10, 11, 12 move 11 and 12; with just 10, only 10 moves.
                int[] route = window.TempDataManager.Objects.RouteShapeIDs.ToArray();
                if (route.Length >= 2)
                {
                    AbstractData prevShape = window.TempDataManager.Objects[route[route.Length - 2]];
                    window.TempDataManager.Objects.ResetLayerType(prevShape, prevShape.SharedLayerType, targetLayerType);
                }
                AbstractData newShape = window.TempDataManager.Objects[route[route.Length - 1]];
                window.TempDataManager.Objects.ResetLayerType(newShape, newShape.SharedLayerType, targetLayerType);
            }
        }
        else if (Object_.EqualsAny(mgr.CurrentType, PCBDetailCmdExecuteType.CUT_PAD))
        {
            int layerNo = window.Environment.CurrentLayer;
            string layerType = window.Environment.CurrentLayerType;
            // The pad stack being cut is looked up in the committed data, not the temporary data;
            // a missing object or one of another type skips the highlight.
            PadStack padStack = window.DataManager.Objects[window.Environment.CreatingVoidTargetID] as PadStack;
            if (padStack != null)
            {
                AbstractPad pad = padStack.GetPad(layerNo, layerType);
                // If no pad exists for the current layer type, the fixed alternative type name is
                // tried once with the same layer number.
                if (pad == null)
                {
                    layerType = "裏";
                    pad = padStack.GetPad(layerNo, layerType);
                }
                if (pad != null)
                {
                    if (window.Environment.ColorFilter == null)
                    {
                        // A color filter is created only when none exists; an existing one is
                        // reused.
                        window.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(window));
                    }
                    // Clearing first leaves the found pad as the only highlighted object.
                    window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().Clear();
                    window.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(pad, -1);
                }
            }
        }
        else if (Object_.EqualsAny(mgr.CurrentType, PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION, PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION, PCBDetailCmdExecuteType.CREATE_PADDIMENSION, PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION, PCBDetailCmdExecuteType.CREATE_FREEDIMENSION, PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION, PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION, PCBDetailCmdExecuteType.CREATE_CORNERDIMENSION, PCBDetailCmdExecuteType.CREATE_ARROWTEXT))
        {
            // Dimension and arrow-text objects move only when that mode's setting says to create
            // on the current layer; otherwise they keep their layer.
            if ((window.Environment.GetModeSetting(window.CommandManager.CurrentType) as ICreateLayerSetting).IsCreateLayerCurrent(window.Environment.LayerSetting))
            {
                // The loop walks an array snapshot, so updates ResetLayerType makes to the
                // collection do not change which objects are visited.
                AbstractData[] dimensions = window.TempDataManager.Objects.Objects.ToArray();
                for (int i = 0; i < dimensions.Length; i++)
                {
                    AbstractData dimension = dimensions[i];
                    window.TempDataManager.Objects.ResetLayerType(dimension, dimension.SharedLayerType, targetLayerType);

                }
            }
        }
        else if (!Object_.EqualsAny(mgr.CurrentType, PCBDetailCmdExecuteType.SELECT, PCBDetailCmdExecuteType.MOVE_OBJECT, PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.MOVE_ROUTE, PCBDetailCmdExecuteType.PASTE, PCBDetailCmdExecuteType.TUNING_DIFFERENTIALPAIRNETLENGTHS, PCBDetailCmdExecuteType.TUNING_NETLENGTHS))
        {
            // In any mode not excluded by the condition above (selecting, moving, pasting,
            // tuning), every temporary object moves to the new layer.
            AbstractData[] tempObjects = window.TempDataManager.Objects.Objects.ToArray();
            for (int i = 0; i < tempObjects.Length; i++)
            {
                AbstractData it = tempObjects[i];
                window.TempDataManager.Objects.ResetLayerType(it, it.SharedLayerType, targetLayerType);

            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Succeeded;
    }

    /// <summary>
    /// Never reports an entry caretaker, whatever the parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        return CommandEntryType.NotEntryCatetaker;
    }

    public override string ToString()
    {
        return "作成レイヤー切替";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
