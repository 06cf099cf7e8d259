/*
 * Stores only FrcErrorConfig errors in an ErrorDataDictionary, and other configs cause a debug
 * break and are not stored. IsLimit always returns false, so no error count limits this
 * destination.
 */
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.Interface.implement.RuleCheck.RuleCheckSetting.PcbMrc
{
    public class SchFrcRuleCheckDest : IRuleCheckDest
    {
        ErrorDataDictionary _dictionary;

        public SchFrcRuleCheckDest(ErrorDataDictionary error_data_dictionary)
        {
            _dictionary = error_data_dictionary;
        }

        public void AddError(IRuleCheckErrorConfig config)
        {
            if (config is FrcErrorConfig frc)
                _dictionary.AddFrcError(frc);
            else
                Utility.Debug.Setting.Break();
        }

        public bool IsLimit()
        {
            return false;
        }
    }
}
