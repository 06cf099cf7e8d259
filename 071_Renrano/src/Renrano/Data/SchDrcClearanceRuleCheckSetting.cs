/*
 * Rule-check setting that adds a clearance value to the schematic DRC setting. The constructor
 * passes the active setting to the base class and also keeps it as a ClearanceSetting. Clearance
 * reads through to that object, so any other type leaves it null.
 */
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data
{
    /// <summary>
    /// DRCのクリアランス情報登録用
    /// </summary>
    public class SchDrcClearanceRuleCheckSetting : SchDrcRuleCheckSetting, ISchDrcClearanceRuleCheckSetting
    {
        /// <summary>
        /// 距離用の設定
        /// </summary>
        private ClearanceSetting _setting;

        /// <summary>
        /// 距離
        /// </summary>
        public long Clearance
        {
            get
            {
                // If the constructor's argument was not a ClearanceSetting, this throws
                // NullReferenceException.
                return this._setting.Clearance;
            }
        }

        /// <summary>
        /// 情報をもとにインスタンスを生成
        /// </summary>
        /// <param name="active_setting"></param>
        public SchDrcClearanceRuleCheckSetting(IRuleCheckActiveSetting active_setting) : base(active_setting)
        {
            // The as cast yields null rather than throwing when the type does not match.
            this._setting = active_setting as ClearanceSetting;
        }
    }
}
