/*
 * Exposes the text section of the manufacturing rule. TextAngles returns _mrc_rule.Text.TextAngle
 * as is. GetTargetLayers reads the layer sets of one angle entry chosen by layer number, keeps
 * those that ExsitLayer confirms, and tags each with the Invalid target type.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// MRCのテキスト設定クラス
    /// </summary>
    public class PcbMrcTextRuleCheckSetting : PcbMrcRuleCheckSetting, ITextRuleCheckSetting
    {
        /// <summary>
        /// MRCのテキスト設定クラスの初期化
        /// </summary>
        /// <param name="active_setting">アクティブ設定</param>
        /// <param name="mrc_rule">MRCルール設計値</param>
        /// <param name="layer_setting">レイヤスタック設定</param>
        public PcbMrcTextRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBManufacturingRule mrc_rule, LayerStack layer_setting)
            : base(active_setting, mrc_rule, layer_setting) { }

        /// <summary>
        /// テキスト角度
        /// </summary>
        public IEnumerable<TextAngle> TextAngles => _mrc_rule.Text.TextAngle;

        /// <summary>
        /// レイヤ設定一覧取得
        /// </summary>
        /// <param name="layer_number">レイヤ番号</param>
        /// <returns>レイヤ設定一覧</returns>
        public override IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(int layer_number)
        {
            // Layer number 1 reads entry 0 of TextAngle and 255 reads entry 1, so the list is
            // expected to hold both entries; other numbers return an empty array.
            switch (layer_number)
            {
                case 1:
                    return _mrc_rule.Text.TextAngle[0].LayerSets
                            .Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
                            .Select(a => new PcbMrcTargetlayer(PCBMrcTargetLayerType.Invalid, a.LayerNo, a.LayerType));

                case 255:
                    // This case uses the same filter and wrapping as the case above, and its
                    // results are produced lazily on each enumeration.
                    return _mrc_rule.Text.TextAngle[1].LayerSets
                            .Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
                            .Select(a => new PcbMrcTargetlayer(PCBMrcTargetLayerType.Invalid, a.LayerNo, a.LayerType));
            }

            // Returning an empty array instead of null lets callers enumerate unconditionally.
            return new PcbMrcTargetlayer[0];
        }
    }
}
