/*
 * Runs the schematic design rule checks over the whole project with a fixed set of nine checks.
 * Both entry methods build a fresh RuleCheckSource from the project's net calculator. They pass it
 * to RuleCheckRunner together with the shared check array, an error data source over the project's
 * error dictionary and an alert flag. During the run, RuleCheckSource supplies each check's
 * setting from the project environment, the destination for errors, and the calculator as the data
 * source.
 */
using Renrano.Command.Project.Operation;
using Renrano.Command.Project.DetailCommand;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;

#region DRCのフルチェック
internal sealed class RunRuleCheckCommand : ProjectCommandBase
{
    private static RunRuleCheckCommand instance = null;
    private RunRuleCheckCommand() { }

    public static RunRuleCheckCommand Instance() => instance ?? (instance = new RunRuleCheckCommand());

    public override ProjectOperationResult Execute8(IProjectManager manager, CommandAnalyzer analyzer)
    {
        int paramCount = analyzer.Parameters.Count;
        // No parameter runs the checks with the flag false. A single parameter must convert to
        // bool and becomes the notAlert flag. Anything else gives Error.
        if (paramCount == 0)
        {
            return this.ExecuteRuleCheck(manager);
        }
        else if(paramCount == 1)
        {
            if(ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out bool arg))
            {
                return this.ExecuteRuleCheckWithFlag(manager, arg);
            }
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ExecuteRuleCheck(IProjectManager manager)
    {
        // Same as ExecuteRuleCheckWithFlag with notAlert false. Both return OK whatever the checks
        // find.
        new RuleCheckRunner().RunRuleChecks(manager,
            new RuleCheckSource(manager.GetNetCalculator(false)),
            commands,
            new SchDrcErrorDataSource(manager.ErrorDataDictionary),
            false);
        return ProjectOperationResult.OK;
    }

    public ProjectOperationResult ExecuteRuleCheckWithFlag(IProjectManager manager, bool notAlert)
    {
        new RuleCheckRunner().RunRuleChecks(manager,
            new RuleCheckSource(manager.GetNetCalculator(false)),
            commands,
            new SchDrcErrorDataSource(manager.ErrorDataDictionary),
            notAlert);
        return ProjectOperationResult.OK;
    }

    public override string ToString() 
    {
        return "DRCFullCheck";
    }

    public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// One instance of each check is held in a static array and shared by every run. GetSetting
    /// below needs a branch for each of these types.
    /// </summary>
    private static RuleCheckCommandBase2[] commands = new RuleCheckCommandBase2[] 
    { 
        #region RED_2186
        new DRCEditSymbolCommand(), new DistanceAttributeRuleCheck(), new DistanceRuleCheck(), new ClearanceSymbolRuleCheck(), new ClearanceSymbolToWireRuleCheck(), new ClearanceWireRuleCheck(), new ClearanceTextRuleCheck(), new ClearanceRuleCheck(), new UncheckedDirectionRuleCheck(), 
        #endregion
    };

    #region RED_2186
    private class RuleCheckSource : IRuleCheckSource
    {
        private NetCalculator calc;
        private IProjectManagerData manager;
        private ProjectEnvironment env;

        /// <summary>
        /// The project and its environment are taken from the calculator once, so later settings
        /// come from the environment held at construction. Each command run builds a new source.
        /// </summary>
        internal RuleCheckSource(NetCalculator source)
        {
            this.calc = source;
            this.manager = calc.Project;
            this.env = manager.ProjectEnvironment;
        }

        public IRuleCheckSetting GetSetting(IRuleCheckSettingType type)
        {
            // The check object itself is passed as type and matched by its runtime type. Seven
            // checks get distance or clearance settings for a named rule kind.
            // UncheckedDirectionRuleCheck gets a plain setting from
            // SOLDAFEN.UnCheckedPCBDirection, and DRCEditSymbolCommand gets a library setting.
            if (type is DistanceAttributeRuleCheck) return new SchDrcDistanceRuleCheckSetting(env.DRC.GetDRCDistanceSetting(RCNameType.DistanceLibraryAttribute));
            else if (type is DistanceRuleCheck) return new SchDrcDistanceRuleCheckSetting(env.DRC.GetDRCDistanceSetting(RCNameType.DistancePinAttribute));
            else if (type is ClearanceSymbolRuleCheck) return new SchDrcClearanceRuleCheckSetting(env.DRC.GetDRCClearanceSetting(RCNameType.ClearanceLibraryToLibrary));
            else if (type is ClearanceSymbolToWireRuleCheck) return new SchDrcClearanceRuleCheckSetting(env.DRC.GetDRCClearanceSetting(RCNameType.ClearanceLibraryToWire));
            else if (type is ClearanceWireRuleCheck) return new SchDrcClearanceRuleCheckSetting(env.DRC.GetDRCClearanceSetting(RCNameType.ClearanceWireToWire));
            else if (type is ClearanceTextRuleCheck) return new SchDrcClearanceRuleCheckSetting(env.DRC.GetDRCClearanceSetting(RCNameType.ClearanceTextToText));
            else if (type is ClearanceRuleCheck) return new SchDrcClearanceRuleCheckSetting(env.DRC.GetDRCClearanceSetting(RCNameType.ClearanceTextToOther));
            else if (type is UncheckedDirectionRuleCheck) return new RuleCheckSetting(env.SOLDAFEN.UnCheckedPCBDirection);
            else if (type is DRCEditSymbolCommand) return new SchDrcLibraryCheckSetting(env.DRC.EditLibrary);
            else Renrano.Utility.Debug.Setting.Break();
            // Any other type reaches the debug break hook and falls through to this null.
            return null;
        }

        /// <summary>
        /// Each call creates a new destination over the project's error dictionary.
        /// </summary>
        public IRuleCheckDest GetDest() => new SchDrcRuleCheckDest(manager.ErrorDataDictionary);

        public IRuleCheckDataSource DataSource => calc;
    }
    #endregion
}
#endregion
