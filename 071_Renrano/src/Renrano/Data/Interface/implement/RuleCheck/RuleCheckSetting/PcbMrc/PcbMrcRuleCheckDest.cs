/*
 * Forwards every config to the shared PCB ErrorDataDictionary without type filtering. It reports a
 * limit once the dictionary's MRC error count reaches the ErrorLimit in the manufacturing rule's
 * check options; with a limit of 50, IsLimit is true when MrcErrorCount is 50.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;

namespace Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc
{
    using ErrorDataDictionary = Renrano.Data.PCB.ErrorDataDictionary;
    public class PcbMrcRuleCheckDest : IRuleCheckDest
    {
        PCB.ErrorDataDictionary _dictionary;
        PCBManufacturingRule _mrc_rule;

        public PcbMrcRuleCheckDest(ErrorDataDictionary error_data_dictionary, PCBManufacturingRule mrc_rule)
        {
            _dictionary = error_data_dictionary;
            _mrc_rule = mrc_rule;
        }

        public void AddError(IRuleCheckErrorConfig config)
        {
            _dictionary.AddError(config);
        }

        public bool IsLimit()
        {
            if (_dictionary.MrcErrorCount >= _mrc_rule.Check.Options.ErrorLimit)
                return true;
            return false;
        }
    }
}
