/*
 * Stores rule-check errors in a shared PCB ErrorDataDictionary for DRC. Only DrcErrorConfig
 * instances are added, and any other config triggers a debug break and is not stored. IsLimit
 * turns true once the dictionary's DRC count reaches the ErrorLimit in the design rule's check
 * options; with a limit of 100 it is true at 100 stored errors.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;

namespace Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc
{
    using DrcErrorConfig = Renrano.Data.PCB.DrcErrorConfig;
    using ErrorDataDictionary = Renrano.Data.PCB.ErrorDataDictionary;
    public class PcbDrcRuleCheckDest : IRuleCheckDest
    {
        PCB.ErrorDataDictionary _dictionary;
        PCBDesignRule _design_rule;

        public PcbDrcRuleCheckDest(ErrorDataDictionary error_data_dictionary, PCBDesignRule design_rule)
        {
            _dictionary = error_data_dictionary;
            _design_rule = design_rule;
        }

        public void AddError(IRuleCheckErrorConfig config)
        {
            if (config is DrcErrorConfig drc)
                _dictionary.AddDrcError(drc);
            else
                Utility.Debug.Setting.Break();
        }

        public bool IsLimit()
        {
            if (_dictionary.DrcErrorCount >= _design_rule.Check.Options.ErrorLimit)
                return true;
            return false;
        }
    }
}
