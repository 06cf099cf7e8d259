/*
 * Supplies a setting for each type, the data source and the error destination.
 */
namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckSource
    {
        IRuleCheckSetting GetSetting(IRuleCheckSettingType type);
        IRuleCheckDataSource DataSource { get; }

        IRuleCheckDest GetDest();
    }
}
