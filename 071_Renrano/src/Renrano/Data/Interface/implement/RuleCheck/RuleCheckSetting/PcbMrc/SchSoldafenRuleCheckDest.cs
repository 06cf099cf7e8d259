using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc
{
    /// <summary>
    /// Collects schematic SOLDAFEN errors and has no limit. Configs that are not SoldafenErrorConfig are
    /// dropped with a debug break.
    /// </summary>
    public class SchSoldafenRuleCheckDest : IRuleCheckDest
    {
        ErrorDataDictionary _dictionary;

        public SchSoldafenRuleCheckDest(ErrorDataDictionary error_data_dictionary)
        {
            _dictionary = error_data_dictionary;
        }

        public void AddError(IRuleCheckErrorConfig config)
        {
            if (config is SoldafenErrorConfig soldafen)
                _dictionary.AddSoldafenError(soldafen);
            else
                Utility.Debug.Setting.Break();
        }

        public bool IsLimit()
        {
            return false;
        }
    }
}
