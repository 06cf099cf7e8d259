namespace Renrano.Data.Interface.RuleCheck
{
    /// <summary>
    /// The setting a rule check runs under (IRuleCheckSource.GetSetting): whether it is active and
    /// the error type its findings get, as RuleCheckSetting hands on from its active setting.
    /// </summary>
    public interface IRuleCheckSetting : IRuleCheckActiveSetting
    {
    }

    /// <summary>
    /// A rule check kind that IRuleCheckSource.GetSetting picks the setting for.
    /// </summary>
    public interface IRuleCheckSettingType
    {
    }

    /// <summary>
    /// The data a rule check reads (IRuleCheckSource.DataSource): the net calculator or the data core.
    /// </summary>
    public interface IRuleCheckDataSource
    {
    }
}
