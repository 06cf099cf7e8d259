using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;

/// <summary>
/// The setting of the schematic's library-editing check (DRCEditSymbolCommand): whether it runs and the error kind, as
/// the other schematic design rule settings hand them on.
/// </summary>
internal sealed class SchDrcLibraryCheckSetting : SchDrcRuleCheckSetting
{
    public SchDrcLibraryCheckSetting(IRuleCheckActiveSetting active_setting) : base(active_setting)
    {
    }
}
