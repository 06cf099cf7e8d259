/*
 * Runs library rule checks on the board and records what they find in the data manager's error
 * dictionary. Both run paths first require Parts.UseCcm2IO, and then hand the four shared checks
 * in setting to a RuleCheckRunner. RuleCheckSource supplies each check's settings from the
 * project's FRC configuration, and it also supplies the destination for results and the window as
 * the data source. The parameterless path passes false and then activates the Commander palette.
 * The one-parameter path passes the parsed flag and leaves the palettes alone.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;


sealed class FrcCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RunFrcCheck(window, mgr);
            case 1:
                // A single parameter must parse as a bool, or the command fails before any check
                // runs.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
                    return OperationResult.Execute_Failed;
                return RunFrcCheckWithOption(window, flag, mgr);
            default:
                return OperationResult.Execute_Failed;

        }
    }


    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        switch (anal.Parameters.Count)
        {
            case 0:
                // The unit path sends the request to the FRC command instead of running the checks
                // directly.
                window.CommandManager.Commands.FRC.Exucecute();
                return true;
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
                    return false;
                window.CommandManager.Commands.FRC.Exucecute(flag);
                return true;
            default:
                return false;

        }
    }
    public OperationResult RunFrcCheck(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var cm = Renrano.Data.IO.Parts.UseCcm2IO;
        // When UseCcm2IO is off, no check runs and the command reports failure.
        if (!cm)
            return OperationResult.Execute_Failed;
        // Results go to a PcbFrcErrorDataSource over the same ErrorDataDictionary that
        // RuleCheckSource.GetDest writes to, so both refer to one shared store.
        new RuleCheckRunner().RunRuleChecks(window, new RuleCheckSource(window), setting, new Renrano.Data.PcbFrcErrorDataSource(window.DataManager.ErrorDataDictionary), false);
        window.ParentWindow.ActivatePalette("Commander", true);
        return OperationResult.Execute_Completed;
    }
    public OperationResult RunFrcCheckWithOption(IPCBDataCore window, bool flag, DetailCommandModeManager mgr)
    {
        var cm = Renrano.Data.IO.Parts.UseCcm2IO;
        if (!cm)
            return OperationResult.Execute_Failed;
        // The caller's flag is passed where the parameterless path passes false, and the palette
        // is not activated.
        new RuleCheckRunner().RunRuleChecks(window, new RuleCheckSource(window), setting, new Renrano.Data.PcbFrcErrorDataSource(window.DataManager.ErrorDataDictionary), flag);

        return OperationResult.Execute_Completed;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Permission;
            case 1:
                return CommandEntryType.Permission;

            default:
                return CommandEntryType.Permission;
        }
    }
    public override string ToString()
    {
        return "MHRチェック";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    /// <summary>
    /// The array is static, so every instance and every run shares the same four check objects, and
    /// they are passed to the runner in this order.
    /// </summary>
    private static IFrcCheckable[] setting = new IFrcCheckable[]
    {
        new LocalLibraryRuleCheck(),
        new ShareLibraryRuleCheck(),
        new AlertLibraryRuleCheck(),
        new UnApprovedLibraryRuleCheck(),
    };

    public override LimitStateType LimitLevel { get { return LimitStateType.ViewerLimit; } }

    /// <summary>
    /// Gives the rule-check runner access to one window: per-check settings, the error destination
    /// and the window itself as the data source.
    /// </summary>
    private class RuleCheckSource : IRuleCheckSource
    {
        private IPCBDataCore info;
        private PCBEnvironment env;

        internal RuleCheckSource(IPCBDataCore window)
        {
            info = window;
            env = info.Environment;
        }
        public IRuleCheckSetting GetSetting(IRuleCheckSettingType type)
        {
            // Each known check type is matched to its own FRCCheckType setting from the project
            // environment. The setting is cast to IRuleCheckActiveSetting and wrapped in a new
            // RuleCheckSetting on every call.
            switch (type)
            {
                case LocalLibraryRuleCheck _:
                    return new RuleCheckSetting((IRuleCheckActiveSetting)info.ParentProject.ProjectEnvironment.FRC.GetFRCSetting(Renrano.Type.FRCCheckType.UseLocalLibrary));
                case AlertLibraryRuleCheck _:
                    return new RuleCheckSetting((IRuleCheckActiveSetting)info.ParentProject.ProjectEnvironment.FRC.GetFRCSetting(Renrano.Type.FRCCheckType.UseAlertLibrary));
                case ShareLibraryRuleCheck _:
                    return new RuleCheckSetting((IRuleCheckActiveSetting)info.ParentProject.ProjectEnvironment.FRC.GetFRCSetting(Renrano.Type.FRCCheckType.UseShareLibrary));
                case UnApprovedLibraryRuleCheck _:
                    return new RuleCheckSetting((IRuleCheckActiveSetting)info.ParentProject.ProjectEnvironment.FRC.GetFRCSetting(Renrano.Type.FRCCheckType.UseUnApprovedLibrary));
                default:
                    // A type that matches none of the four cases triggers a debug break, and the
                    // method returns null.
                    Renrano.Utility.Debug.Setting.Break();
                    return null;
            }
        }
        public IRuleCheckDest GetDest()
        {
            return new Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc.PcbFrcRuleCheckDest(info.DataManager.ErrorDataDictionary);
        }
        public IRuleCheckDataSource DataSource { get { return info; } }
    }
}
