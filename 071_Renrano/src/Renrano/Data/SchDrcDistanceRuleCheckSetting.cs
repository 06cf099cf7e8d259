/*
 * Schematic DRC setting that adds a distance value. The same active setting goes to the base class
 * and is kept as a DistanceSetting, and Distance reads from it. A setting of any other type stores
 * null.
 */
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data
{
    /// <summary>
    /// ルールチェック用の設定情報
    /// </summary>
    public class SchDrcDistanceRuleCheckSetting : SchDrcRuleCheckSetting, ISchDrcDistanceRuleCheckSetting
    {
        /// <summary>
        /// 距離用の設定
        /// </summary>
        private DistanceSetting _setting;

        /// <summary>
        /// 距離
        /// </summary>
        public long Distance
        {
            get
            {
                // If the constructor was given something other than a DistanceSetting, this throws
                // NullReferenceException.
                return this._setting.Distance;
            }
        }

        /// <summary>
        /// 情報をもとにインスタンスを生成
        /// </summary>
        /// <param name="active_setting"></param>
        public SchDrcDistanceRuleCheckSetting(IRuleCheckActiveSetting active_setting) : base(active_setting)
        {
            // The as cast gives null on a type mismatch instead of throwing.
            this._setting = active_setting as DistanceSetting;
        }
    }
}
