/*
 * Adds a design rule area given a rule name and a layer, and the parameter count picks the form:
 * two values, or three with a leading target index. Execute routes the two-value form through the
 * command manager's AddDesignRuleArea with -1 as index. It handles the three-value form itself,
 * constructing a DesignRuleArea and adding it to the dictionary resolved for the index along with
 * core.History. ExecuteAtUnitConsideration sends both forms to AddDesignRuleArea without unit
 * conversion and returns whether parsing succeeded.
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

internal sealed class DesignRuleAreaCommand2 : OperationCommand
{

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var code = anal.Parameters.Count;

        switch (code)
        {
            case 2:
                // A parse failure, like a count other than two or three, returns Successful
                // without adding anything.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string ruleName, out int layer))
                {
                    return OperationResult.Successful;
                }
                else
                {
                    return ExecuteDesignRuleArea(window, ruleName, layer, mgr);
                }
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int targetIndex, out string targetRuleName, out int targetLayer))
                {
                    return OperationResult.Successful;
                }
                else
                {
                    return PlaceDesignRuleArea(window, targetIndex, targetRuleName, targetLayer, mgr);
                }
            default:
                return OperationResult.Successful;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string ruleName, out int layer))
                {
                    // Called without an index, while ExecuteDesignRuleArea supplies -1 in that
                    // position.
                    window.CommandManager.Commands.AddDesignRuleArea.Exucecute(ruleName, layer);
                    return true;
                }
                else
                {
                    return false;
                }
            case 3:
                // The first value is the target index; the rule name and layer follow in the same
                // order as the two-value form.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int targetIndex, out string targetRuleName, out int targetLayer))
                {
                    window.CommandManager.Commands.AddDesignRuleArea.Exucecute(targetIndex, targetRuleName, targetLayer);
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
    public OperationResult ExecuteDesignRuleArea(IPCBDataCore core, string ruleName, int layer, DetailCommandModeManager modeManager)
    {
        core.CommandManager.Commands.AddDesignRuleArea.Exucecute(-1, ruleName, layer);
        return OperationResult.Successful;
    }

    public OperationResult PlaceDesignRuleArea(IPCBDataCore core, int targetIndex, string ruleName, int layer, DetailCommandModeManager modeManager)
    {
        // dest?.Add skips the add when no dictionary resolves for targetIndex, and the result is
        // Successful either way.
        var dest = GetTargetDataDictionaryCommand.Instance.Execute(core, targetIndex);
        dest?.Add(new DesignRuleArea(ruleName, layer), core.History);
        return OperationResult.Successful;
    }
    /// <summary>
    /// Every count returns ISEnter, so the indexed form differs from CutoutCommand2, which returns
    /// ISOnlyFirstArgEnter for its two-value form.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var code = anal.Parameters.Count;

        switch (code)
        {
            case 2:
                return CommandEntryType.ISEnter;
            case 3:
                return CommandEntryType.ISEnter;
            default: return CommandEntryType.ISEnter;
        }
    }

    public override string ToString()
    {
        return "Path.AddDesignRuleArea";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny() on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// CommunityLimit here, where the corner-R dimension and cutout commands use ViewerLimit.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.CommunityLimit;

}
