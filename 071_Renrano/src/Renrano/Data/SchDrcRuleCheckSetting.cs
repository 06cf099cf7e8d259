using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data
{
    /// <summary>
    /// ルールチェック用の設定情報
    /// </summary>
    public class SchDrcRuleCheckSetting : RuleCheckSetting, ISchDrcRuleCheckSetting
    {
        /// <summary>
        /// 設定情報を受け取って初期化
        /// </summary>
        /// <param name="active_setting"></param>
        public SchDrcRuleCheckSetting(IRuleCheckActiveSetting active_setting) : base(active_setting)
        {
        }
    }
}
