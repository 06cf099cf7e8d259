using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

namespace Renrano.Data
{
    /// <summary>
    /// ルールチェック設定
    /// </summary>
    public class RuleCheckSetting : IRuleCheckSetting
    {
        /// <summary>
        /// 有効判定の設定
        /// </summary>
        private IRuleCheckActiveSetting _active_setting;

        /// <summary>
        /// チェック設定を受け取って初期化
        /// </summary>
        /// <param name="active_setting"></param>
        public RuleCheckSetting(IRuleCheckActiveSetting active_setting)
        {
            // Only delegates to this setting; a null setting fails on the first call to Active or
            // ToErrorType, not here.
            this._active_setting = active_setting;
        }

        /// <summary>
        /// 有効かどうか
        /// </summary>
        /// <returns></returns>
        public bool Active()
        {
            // Whether the rule runs is decided entirely by the wrapped setting.
            return this._active_setting.Active();
        }

        /// <summary>
        /// チェック結果をエラータイプに変換
        /// </summary>
        /// <returns></returns>
        public ErrorType ToErrorType()
        {
            // The error-or-warning classification is passed straight through from the wrapped
            // setting.
            return this._active_setting.ToErrorType();
        }
    }
}
