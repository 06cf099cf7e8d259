/*
 * Handles a one-argument command that sets the layer for objects being created. Execute parses the
 * single string argument and applies it directly through ApplyCreatingLayer.
 * ExecuteAtUnitConsideration instead forwards the same value to the window's
 * SetCreatingObjectsLayer command. Both paths do nothing unless exactly one argument parses, and
 * IsEntryCatetaker classes such a call as a Setting entry.
 */
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;

sealed class SetCreatingLayerCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any other argument count, or a failed conversion, falls through to Success with nothing
        // changed.
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var layer))
                return this.ApplyCreatingLayer(window, layer, mgr);
        }
        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only when the argument parsed and was handed on; false tells the caller
        // nothing ran.
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var layer))
            {
                window.CommandManager.Commands.SetCreatingObjectsLayer.Exucecute(layer);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyCreatingLayer(IDataCore window, string layer, DetailCommandModeManager mgr)
    {
        // Every temporary object gets the layer first; with no temporary objects, only the
        // environment layer is updated.
        foreach (int key in window.TempDataManager.Objects.Keys)
            window.TempDataManager.Objects[key].SharedLayer = layer;

        window.SchematicEnvironment.Layer = layer;

        // Refresh runs last so the view shows both the relabelled temporary objects and the new
        // default layer.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
            return CommandEntryType.Setting;

        return CommandEntryType.Ignore;
    }

    public override string ToString()
    {
        return StringTable.gby(46296);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
