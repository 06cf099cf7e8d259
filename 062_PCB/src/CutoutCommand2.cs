/*
 * Adds a cutout on a layer, and the parameter count picks the form: one integer is a layer, and
 * two are a target index then a layer. Execute sends the one-value form to the command manager's
 * AddCutout with -1 as index. It handles the two-value form itself, creating a Cutout in the
 * dictionary resolved for the index along with core.History. ExecuteAtUnitConsideration sends both
 * forms to AddCutout and returns whether parsing succeeded, since no value needs unit conversion.
 */
using System;
using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CutoutCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var code = anal.Parameters.Count;

        switch (code)
        {
            case 1:
                // A layer that fails to parse ends the command as Successful with nothing added,
                // as does any count other than one or two.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer))
                {
                    return OperationResult.Successful;
                }
                else
                {
                    return ExecuteCutout(window, layer, mgr);
                }
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int targetIndex, out int targetLayer))
                {
                    return OperationResult.Successful;
                }
                else
                {
                    return PlaceCutout(window, targetIndex, targetLayer, mgr);
                }
            default:
                return OperationResult.Successful;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layer))
                {
                    // Called with the layer alone, unlike ExecuteCutout, which passes -1 ahead of
                    // it.
                    window.CommandManager.Commands.AddCutout.Exucecute(layer);
                    return true;
                }
                else
                {
                    return false;
                }
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int targetIndex, out int targetLayer))
                {
                    window.CommandManager.Commands.AddCutout.Exucecute(targetIndex, targetLayer);
                    return true;
                }
                else
                {
                    return false;
                }
            default:
                return false;
        }
    }
    public OperationResult ExecuteCutout(IPCBDataCore core, int layer, DetailCommandModeManager modeManager)
    {
        core.CommandManager.Commands.AddCutout.Exucecute(-1, layer);
        return OperationResult.Successful;
    }
    public OperationResult PlaceCutout(IPCBDataCore core, int targetIndex, int layer, DetailCommandModeManager modeManager)
    {
        // A null destination adds nothing yet still returns Successful.
        var dest = GetTargetDataDictionaryCommand.Instance.Execute(core, targetIndex);
        // The break makes this run at most once, acting as a null check.
        while (dest != null)
        {
            // Only Layer is set on the new Cutout, taken from the argument.
            dest.Add(new Cutout()
            {
                Layer = layer,
            }, core.History);
            break;
        }
        return OperationResult.Successful;
    }
    /// <summary>
    /// Only the two-value form returns ISOnlyFirstArgEnter; every other count returns ISEnter.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var code = anal.Parameters.Count;

        switch (code)
        {
            case 1:
                return CommandEntryType.ISEnter;
            case 2:
                return CommandEntryType.ISOnlyFirstArgEnter;
            default: return CommandEntryType.ISEnter;
        }
    }

    public override string ToString()
    {
        return "Path.AddCutout";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

}
