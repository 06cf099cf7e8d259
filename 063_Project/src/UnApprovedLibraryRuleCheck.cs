/*
 * Rule check that takes its targets from Ccm2TargetList and classifies each one as
 * UseUnApprovedLibrary, whatever the target's kind.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

internal sealed class UnApprovedLibraryRuleCheck : RuleCheckCommandBase {
    protected override FRCCheckType _get_check_type(IFrcTarget target) {
        return FRCCheckType.UseUnApprovedLibrary;
    }
    protected override IGetableFrcTargets _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting) {
        return new Ccm2TargetList(data_source, setting);
    }
}
