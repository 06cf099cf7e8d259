/*
 * Local-library rule check whose targets come from FrcTargetProvider and whose check type depends
 * on each target's class. Library and share-check targets map to the symbol check, missing CCM IDs
 * map to the attribute check, and footprint mismatches map to footprint assignment. CCM local-path
 * targets and any other target fall back to UseLocalLibrary.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

internal sealed class LocalLibraryRuleCheck : RuleCheckCommandBase {
    protected override FRCCheckType _get_check_type(IFrcTarget target) {
        if(target is LocalLibraryTarget || target is ShareCheckTarget) {
            return FRCCheckType.UseLocalLibrarySymbol;
        }else if(target is CcmLocalPathTarget) {
            return FRCCheckType.UseLocalLibrary;
        } else if (target is MissingCcmIdTarget) {
            return FRCCheckType.UseLocalLibraryAttribute;
        } else if (target is FootprintMismatchTarget) {
            return FRCCheckType.UseLocalLibraryFootprintAssign;
        }
        return FRCCheckType.UseLocalLibrary;
    }
    protected override IGetableFrcTargets _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting) {
        return new FrcTargetProvider(data_source, setting);
    }
}
