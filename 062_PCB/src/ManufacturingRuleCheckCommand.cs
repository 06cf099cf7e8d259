/*
 * Runs the PCB manufacturing rule check from a command. Execute chooses a path by parameter count.
 * With no parameter, it hands the job to ExecuteDRCMRCCommand with the DRC exec type. With one
 * parameter that converts to bool, it runs the four checks in mrcCommandSet through a
 * RuleCheckRunner and passes that value as the highlight flag. Any other count is a parameter
 * error. The nested RuleCheckSource gives the runner a setting for each check, a destination for
 * results and the board data, all drawn from the same IPCBDataCore. ExecuteAtUnitConsideration
 * applies the same parameter rules but dispatches through the window's MRC command instead.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ManufacturingRuleCheckCommand : OperationCommand
{
    /// <summary>
    /// Static, so every instance and call shares this array. It is passed unchanged to
    /// RunRuleChecks. RuleCheckSource.GetSetting picks a setting by testing each entry's runtime
    /// type, so a check added here also needs a matching branch there.
    /// </summary>
    private static RuleCheckCommandBase2[] mrcCommandSet = new RuleCheckCommandBase2[]
    {
        new MRCManufacturingClearanceCommand(),
        new MRCReferenceCommand(),
        new MRCTextCommand(),
        new MRCResistMaskCommand()
    };

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ExecuteDrcMrc(window, mgr);
            case 1:
                // The single parameter must convert to bool. If it does not, nothing runs. If it
                // does, the value becomes isHighlight for ExecuteMrcWithOptions.
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool result))
                {
                    return OperationResult.PARAMETER_ERROR;
                }

                return ExecuteMrcWithOptions(window, result, mgr);
            default:
                return OperationResult.PARAMETER_ERROR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true once the MRC command has been dispatched. It returns false in the same
        // cases where Execute reports PARAMETER_ERROR: more than one parameter, or one that does
        // not convert.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MRC.Exucecute();
                return true;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out bool result))
                {
                    return false;
                }

                window.CommandManager.Commands.MRC.Exucecute(result);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ExecuteDrcMrc(IPCBDataCore wd, DetailCommandModeManager mgr)
    {
        ExecuteDRCMRCCommand.Instance.Execute(wd, PCBDRCSettingDialog_DrcMrcExecType.DRC);
        return OperationResult.PARAMETER_ERROR;
    }

    public OperationResult ExecuteMrcWithOptions(IPCBDataCore wd, bool isHighlight, DetailCommandModeManager mgr)
    {
        // Each call builds a fresh runner, source and error data source. The error data source and
        // RuleCheckSource.GetDest both wrap the same ErrorDataDictionary from wd.DataManager.
        new RuleCheckRunner().RunRuleChecks(wd, new RuleCheckSource(wd), mrcCommandSet, new PcbMrcErrorDataSource(wd.DataManager.ErrorDataDictionary), isHighlight);
        return OperationResult.SUCCESS;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count, including the default branch, yields NONE.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.NONE;
            case 0:
                return CommandEntryType.NONE;
            case 1:
                return CommandEntryType.NONE;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(63201);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// Adapter that answers the runner's requests from one IPCBDataCore. It caches that core's
    /// Environment when constructed.
    /// </summary>
    private class RuleCheckSource : IRuleCheckSource
    {
        private IPCBDataCore dataCore;
        private PCBEnvironment environment;

        internal RuleCheckSource(IPCBDataCore wd)
        {
            dataCore = wd;
            environment = dataCore.Environment;
        }

        /// <summary>
        /// Selects by the runtime type of the argument. Each of the four command classes in
        /// mrcCommandSet maps to its own setting type. That setting is built from the check's
        /// section of ManufacturingRule.Check, the whole ManufacturingRule and the layer setting.
        /// Any other type hits the debug break and yields null.
        /// </summary>
        public IRuleCheckSetting GetSetting(IRuleCheckSettingType type)
        {
            if (type is MRCManufacturingClearanceCommand)
            {
                return new PcbMrcManufacturingClearanceRuleCheckSetting(environment.ManufacturingRule.Check.ManufacturingClearance, dataCore.Environment.ManufacturingRule, environment.LayerSetting);
            }
            if (type is MRCReferenceCommand)
            {
                return new PcbMrcReferenceRuleCheckSetting(environment.ManufacturingRule.Check.Reference, dataCore.Environment.ManufacturingRule, environment.LayerSetting);
            }
            if (type is MRCTextCommand)
            {
                return new PcbMrcTextRuleCheckSetting(environment.ManufacturingRule.Check.Text, dataCore.Environment.ManufacturingRule, environment.LayerSetting);
            }
            if (type is MRCResistMaskCommand)
            {
                return new PcbMrcRegistMaskRuleCheckSetting(environment.ManufacturingRule.Check.ResistMaskExistence, dataCore.Environment.ManufacturingRule, environment.LayerSetting);
            }
            Renrano.Utility.Debug.Setting.Break();
            return null;
        }

        public IRuleCheckDest GetDest()
        {
            // Creates a new destination on each call. It targets the core's ErrorDataDictionary
            // and uses the current ManufacturingRule.
            return new PcbMrcRuleCheckDest(dataCore.DataManager.ErrorDataDictionary, environment.ManufacturingRule);
        }

        /// <summary>
        /// The core itself is the data the checks read.
        /// </summary>
        public IRuleCheckDataSource DataSource => dataCore;
    }
}
