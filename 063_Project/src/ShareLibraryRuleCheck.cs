/*
 * Rule check that takes its targets from ShareTargetList and classifies each one as
 * UseShareLibrary, whatever the target's kind.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

internal sealed class ShareLibraryRuleCheck : RuleCheckCommandBase {
    protected override FRCCheckType _get_check_type(IFrcTarget target) {
        return FRCCheckType.UseShareLibrary;
    }
    protected override IGetableFrcTargets _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting) {
        return new ShareTargetList(data_source, setting);
    }
}
