/*
 * Runs the PCB design rule check as a text command. With no parameter it starts the combined
 * DRC/MRC run through ExecuteDRCMRCCommand. With one boolean parameter it drives RuleCheckRunner
 * directly. The runner is given the fixed list of check commands, a RuleCheckSource that maps each
 * check to its design-rule setting and output destination, and an error data source over the
 * window's error dictionary. The boolean is passed straight to the runner as
 * applyChangeInRuleCheck.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc;
/// <summary>
/// Execute and ExecuteAtUnitConsideration both dispatch on the parameter count: none, or one that
/// ParameterConverter turns into a bool. Any other count, or a failed conversion, yields Error or
/// false. RunDrcMrc reports Error even after its run, while RunRuleCheck reports Complete.
/// RuleCheckSource reads the window's Environment once, when it is constructed. GetSetting matches
/// on the check type. Both clearance checks and the restricted-area check get settings that also
/// carry the design rule and layer setting. Every other check wraps its DesignRule.Check entry, and
/// an unlisted type breaks into the debugger and returns null.
/// </summary>
internal sealed class DrcMrcCommand:OperationCommand{public override OperationResult Execute(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch(anal.Parameters.Count){case 0:return RunDrcMrc(window,mgr);case 1:if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out bool applyChangeInRuleCheck)){return RunRuleCheck(window,applyChangeInRuleCheck,mgr);}else{return OperationResult.Error;}default:return OperationResult.Error;}}public override bool ExecuteAtUnitConsideration(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch(anal.Parameters.Count){case 0:window.CommandManager.Commands.DRC.Exucecute();return true;case 1:if(ParameterConverter.Instance.ConvertArgs(anal.Parameters,out bool p)){window.CommandManager.Commands.DRC.Exucecute(p);return true;}else{return false;}default:return false;}}public OperationResult RunDrcMrc(IPCBDataCore window,DetailCommandModeManager mgr){ExecuteDRCMRCCommand.Instance.Execute(window,PCBDRCSettingDialog_DrcMrcExecType.Normal);return OperationResult.Error;}public OperationResult RunRuleCheck(IPCBDataCore window,bool applyChangeInRuleCheck,DetailCommandModeManager mgr){var runner=new RuleCheckRunner();var rcSrc=new RuleCheckSource(window);var rcCmds=_ruleCheckCommands;var rcDataSrc=new PcbDrcErrorDataSource(window.DataManager.ErrorDataDictionary);runner.RunRuleChecks(window,rcSrc,rcCmds,rcDataSrc,applyChangeInRuleCheck);return OperationResult.Complete;}class RuleCheckSource:IRuleCheckSource{private IPCBDataCore _window;private PCBEnvironment _env;internal RuleCheckSource(IPCBDataCore window){_window=window;_env=_window.Environment;}public IRuleCheckSetting GetSetting(IRuleCheckSettingType type){switch(type){case DRCUnConnectedNetCommand _:return new RuleCheckSetting(_env.DesignRule.Check.UnConnectedNet);case DRCClearanceCommand _:{return new PcbDrcClearanceRuleCheckSetting(_env.DesignRule.Check.Clearance,_env.DesignRule,_env.LayerSetting,_window.DesignRuleMap);}case DRCSameNetClearanceCommand _:{return new PcbDrcClearanceRuleCheckSetting(_env.DesignRule.Check.SameNetClearance,_env.DesignRule,_env.LayerSetting,_window.DesignRuleMap);}case DRCLibraryClearanceCommand _:return new RuleCheckSetting(_env.DesignRule.Check.LibraryClearance);case DRCViaCommand _:return new RuleCheckSetting(_env.DesignRule.Check.Via);case DRCRouteWidthCommand _:return new RuleCheckSetting(_env.DesignRule.Check.RouteThickness);case DRCRouteLengthCommand _:return new RuleCheckSetting(_env.DesignRule.Check.RouteLength);case DRCDefferencialPairCommand _:return new RuleCheckSetting(_env.DesignRule.Check.DifferentialPair);case DRCRoutingCornerArcCommand _:return new RuleCheckSetting(_env.DesignRule.Check.ArcRoute);case DRCDanglingCommand _:return new RuleCheckSetting(_env.DesignRule.Check.DanglingRoute);case DRCFloatingPatternCommand _:return new RuleCheckSetting(_env.DesignRule.Check.FloatingPattern);case DRCFloatingStubViaCommand _:return new RuleCheckSetting(_env.DesignRule.Check.FloatingStubVia);case DRCStackViaCommand _:return new RuleCheckSetting(_env.DesignRule.Check.StackVia);case DRCRoutingCornerAngleCommand _:return new RuleCheckSetting(_env.DesignRule.Check.RouteAngle);case DRCExistTearDropOfPadCommand _:return new RuleCheckSetting(_env.DesignRule.Check.TearDropPad);case DRCExistTearDropOfSMDCommand _:return new RuleCheckSetting(_env.DesignRule.Check.TearDropSmd);case DRCExistTearDropOfViaCommand _:return new RuleCheckSetting(_env.DesignRule.Check.TearDropVia);case DRCPadOnViaCommand _:return new RuleCheckSetting(_env.DesignRule.Check.PadOnVia);case DRCDividedCopperCommand _:return new RuleCheckSetting(_env.DesignRule.Check.CopperDividing);case DRCTwistCopperCommand _:return new RuleCheckSetting(_env.DesignRule.Check.CopperTwist);case DRCFloatingCopperCommand _:return new RuleCheckSetting(_env.DesignRule.Check.FloatingCopper);case DRCRestrictedAreaCommand _:return new PcbDrcRestrictedAreaRuleCheckSetting(_env.DesignRule.Check.RestrictedArea,_env.DesignRule,_env.LayerSetting);case DRCThermalSpokeCommand _:return new RuleCheckSetting(_env.DesignRule.Check.ThermalSpoke);case DRCPlacedTestLandCommand _:return new RuleCheckSetting(_env.DesignRule.Check.PlacedTestLand);case DRCUnCheckedDirectionCommand _:return new RuleCheckSetting(_env.DesignRule.Check.UnCheckedDirection);case DRCEditFootPrintCommand _:return new RuleCheckSetting(_env.DesignRule.Check.EditLibrary);case DRCEcoCommand _:return new RuleCheckSetting(_env.DesignRule.Check.Eco);default:Renrano.Utility.Debug.Setting.Break();return null;}}public IRuleCheckDest GetDest()=>new PcbDrcRuleCheckDest(_window.DataManager.ErrorDataDictionary,_env.DesignRule);public IRuleCheckDataSource DataSource=>_window;}
/// <summary>
/// Shared by every instance and passed to each rule-check run as is, so this array's order is the
/// order in which the runner receives the checks.
/// </summary>
private static RuleCheckCommandBase[] _ruleCheckCommands;
/// <summary>
/// Filled once, by the static constructor, with 27 checks. Each type listed here has a matching
/// case in RuleCheckSource.GetSetting. A check added here without a case there would get a null
/// setting.
/// </summary>
static DrcMrcCommand(){_ruleCheckCommands=new RuleCheckCommandBase[]{new DRCUnConnectedNetCommand(),new DRCClearanceCommand(),new DRCSameNetClearanceCommand(),new DRCLibraryClearanceCommand(),new DRCViaCommand(),new DRCRouteWidthCommand(),new DRCRouteLengthCommand(),new DRCDefferencialPairCommand(),new DRCRoutingCornerArcCommand(),new DRCDanglingCommand(),new DRCFloatingPatternCommand(),new DRCFloatingStubViaCommand(),new DRCStackViaCommand(),new DRCRoutingCornerAngleCommand(),new DRCExistTearDropOfPadCommand(),new DRCExistTearDropOfSMDCommand(),new DRCExistTearDropOfViaCommand(),new DRCPadOnViaCommand(),new DRCDividedCopperCommand(),new DRCTwistCopperCommand(),new DRCFloatingCopperCommand(),new DRCRestrictedAreaCommand(),new DRCThermalSpokeCommand(),new DRCPlacedTestLandCommand(),new DRCUnCheckedDirectionCommand(),new DRCEditFootPrintCommand(),new DRCEcoCommand()};}
/// <summary>
/// Every parameter count returns BeforeChangingCommandMode. The command is enabled only while
/// EqualsAny() on the current mode's DetailCmdExecuteType returns false. Its limit level is
/// ViewerLimit, and ToString reports DRC.
/// </summary>
public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr){switch(anal.Parameters.Count){case 0:return CommandEntryType.BeforeChangingCommandMode;case 1:return CommandEntryType.BeforeChangingCommandMode;default:return CommandEntryType.BeforeChangingCommandMode;}}public override string ToString()=>"DRC";public override bool IsEnable(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr)=>!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();public override ApplicationRole.LimitStateType LimitLevel=>ApplicationRole.LimitStateType.ViewerLimit;
}
