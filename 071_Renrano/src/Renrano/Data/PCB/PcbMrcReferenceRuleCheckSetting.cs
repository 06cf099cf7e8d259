/*
 * Adapts the reference section of the manufacturing rule for rule checking. The Top/Bottom flags
 * are read from _mrc_rule.Reference on each access. GetTargetLayers picks a configured layer list
 * by layer number, keeps the entries that _layer_setting confirms through ExsitLayer, and wraps
 * each one with the Invalid target type.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// MRCのリファレンス設定クラス
    /// </summary>
    /// <inheritdoc cref="IReferenceRuleCheckSetting"/>
    public class PcbMrcReferenceRuleCheckSetting : PcbMrcRuleCheckSetting, IReferenceRuleCheckSetting
    {
        /// <summary>
        /// 本クラスのインスタンスを初期化
        /// </summary>
        /// <param name="active_setting">アクティブ設定</param>
        /// <param name="mrc_rule">MRCルール設計値</param>
        /// <param name="layer_setting">レイヤスタック設定</param>
        public PcbMrcReferenceRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBManufacturingRule mrc_rule, LayerStack layer_setting)
            : base(active_setting, mrc_rule, layer_setting) { }

        /// <summary>
        /// Top面を判定するか
        /// </summary>
        public bool IsEnabledTop => _mrc_rule.Reference.IsEnabledTop;

        /// <summary>
        /// Bottom面を判定するか
        /// </summary>
        public bool IsEnabledBottom => _mrc_rule.Reference.IsEnabledBottom;

        /// <summary>
        /// レイヤ設定一覧取得
        /// </summary>
        /// <param name="layer_number">レイヤ番号</param>
        /// <returns>レイヤ設定一覧</returns>
        public override IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(int layer_number)
        {
            // The layer number selects a list rather than filtering by it: 1 reads TopLayerSets,
            // 255 reads BottomLayerSets, and any other value, such as 2, gets an empty result.
            switch (layer_number)
            {
                case 1:
                    // LINQ here is deferred, so the ExsitLayer check and the new PcbMrcTargetlayer
                    // objects are produced each time the caller enumerates.
                    return _mrc_rule.Reference.TopLayerSets
                            .Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
                            .Select(a => new PcbMrcTargetlayer(PCBMrcTargetLayerType.Invalid, a.LayerNo, a.LayerType));

                case 255:
                    return _mrc_rule.Reference.BottomLayerSets
                            .Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
                            .Select(a => new PcbMrcTargetlayer(PCBMrcTargetLayerType.Invalid, a.LayerNo, a.LayerType));
            }

            // An empty array rather than null lets callers enumerate without a null check.
            return new PcbMrcTargetlayer[0];
        }
    }
}
