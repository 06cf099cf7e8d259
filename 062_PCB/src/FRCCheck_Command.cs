/*
 * Defines four library-usage rule checks on FrcRuleCheckCommandBase. Each one builds its list of
 * targets from the data source and the check setting, and names the check type for each target.
 * Three of them report a single fixed check type, while the local-library check picks one from the
 * runtime type of the target.
 */
using Renrano.Command.DetailCommand;
using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using Renrano.Type;

internal sealed class AlertLibraryRuleCheck : FrcRuleCheckCommandBase
{
    protected override FRCCheckType
        _get_check_type(IFrcTarget target)
    {
        // The target argument is ignored, so every alert-library target gets the same check type.
        return FRCCheckType.UseAlertLibrary;
    }

    protected override IGetableFrcTargets
        _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting)
    {
        return new AlertTargetList(data_source, setting);
    }

}

internal sealed class ShareLibraryRuleCheck : FrcRuleCheckCommandBase
{

    protected override FRCCheckType
        _get_check_type(IFrcTarget target)
    {
        return FRCCheckType.UseShareLibrary;
    }

    protected override IGetableFrcTargets
        _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting)
    {
        return new ShareTargetList(data_source, setting);
    }

}

internal sealed class UnApprovedLibraryRuleCheck : FrcRuleCheckCommandBase
{

    protected override FRCCheckType _get_check_type(IFrcTarget target)
    {
        return FRCCheckType.UseUnApprovedLibrary;
    }

    protected override IGetableFrcTargets _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting)
    {
        return new UnapprovedTargetList(data_source, setting);
    }

}
internal sealed class LocalLibraryRuleCheck : FrcRuleCheckCommandBase
{

    protected override FRCCheckType _get_check_type(IFrcTarget target)
    {
        // The tests run in order and the first match wins. PlacedFootPrintTarget and
        // LocalLibraryTarget both map to the footprint check type.
        PlacedFootPrintTarget placed_target = target as PlacedFootPrintTarget;
        if (placed_target != null) return FRCCheckType.UseLocalLibraryFootprint;

        if (target is LocalLibraryTarget) return FRCCheckType.UseLocalLibraryFootprint;

        if (target is LocalLibraryTarget2) return FRCCheckType.UseLocalLibrary;

        if (target is Ccm2IdTarget) return FRCCheckType.UseLocalLibraryAttribute;

        // Any other target, including null, falls back to the general local-library check type.
        return FRCCheckType.UseLocalLibrary;
    }

    protected override IGetableFrcTargets _get_targets(IRuleCheckDataSource data_source, IRuleCheckSetting setting)
    {
        return new FootPrintFrcTargets(data_source, setting);
    }

}
