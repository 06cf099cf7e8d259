/*
 * Passes every rule-check error, of any config type, straight to the shared PCB
 * ErrorDataDictionary's AddError. IsLimit always returns false, so this destination never reports
 * a limit.
 */
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc
{
    public class PcbFrcRuleCheckDest : IRuleCheckDest
    {
        PCB.ErrorDataDictionary _dictionary;

        public PcbFrcRuleCheckDest(PCB.ErrorDataDictionary error_data_dictionary)
        {
            _dictionary = error_data_dictionary;
        }

        public void AddError(IRuleCheckErrorConfig config)
        {
            _dictionary.AddError(config);
        }

        public bool IsLimit()
        {
            return false;
        }
    }
}
