/*
 * Exposes the resist and paste (metal mask) section of the manufacturing rule as rule-check
 * settings. Exclusion reference names, head-match choices and the via, pad and metal-mask flags
 * are read from _mrc_rule.ResistMask on each access. GetTargetLayers maps the requested type to a
 * bit type to choose between the resist and metal-mask layer lists. It then narrows the chosen
 * list to layers that exist in the stack and match the requested number. Unlike the reference and
 * text settings, the caller's type is carried into each result.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// MRCのレジスト設定クラス
    /// </summary>
    public class PcbMrcRegistMaskRuleCheckSetting : PcbMrcRuleCheckSetting, IRegistMaskRuleCheckSetting
    {
        /// <summary>
        /// MRCのレジスト設定クラスのインスタンスを初期化
        /// </summary>
        /// <param name="active_setting">アクティブ設定</param>
        /// <param name="mrc_rule">MRCルール設計値</param>
        /// <param name="layer_setting">レイヤスタック設定</param>
        public PcbMrcRegistMaskRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBManufacturingRule mrc_rule, LayerStack layer_setting)
            : base(active_setting, mrc_rule, layer_setting) { }

        /// <summary>
        /// 除外レジスト参照名
        /// </summary>
        public IEnumerable<string> ExcludeReferencesRegist => _mrc_rule.ResistMask.ExcludeRefsResist;

        /// <summary>
        /// 除外ペースト参照名
        /// </summary>
        public IEnumerable<string> ExcludeReferencesPaste => _mrc_rule.ResistMask.ExcludeRefsMask;

        /// <summary>
        /// ビアとの判定を行うかどうか
        /// </summary>
        public bool IsCheckVia => _mrc_rule.ResistMask.IsCheckVia;

        /// <summary>
        /// パッドとの判定を行うかどうか
        /// </summary>
        public bool IsCheckPad => _mrc_rule.ResistMask.IsCheckPad;

        /// <summary>
        /// レジスト除外参照名の先頭指定を選択しているか
        /// </summary>
        public bool SelectedExcludeRefHeadResist => _mrc_rule.ResistMask.SelectedExcludeRefHeadResist;

        /// <summary>
        /// ペースト除外参照名の先頭指定を選択しているか
        /// </summary>
        public bool SelectedExcludeRefHeadMask => _mrc_rule.ResistMask.SelectedExcludeRefHeadMask;

        /// <summary>
        /// メタルマスクを判定するかどうか
        /// </summary>
        public bool IsCheckMetalMask => _mrc_rule.ResistMask.IsCheckMetalMask;

        /// <summary>
        /// レイヤ設定一覧取得
        /// </summary>
        /// <param name="type">レイヤ種別</param>
        /// <param name="layer_number">レイヤ番号</param>
        /// <returns>レイヤ設定一覧</returns>
        public override IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(PCBMrcTargetLayerType type, int layer_number)
        {
            // Only the Resist and Paste bit types have a list here; every other bit type falls
            // through to the empty array.
            switch (type.ToBitType())
            {
                case PCBMrcTargetLayerType.BitType.Resist:
                    // Two filters apply: the entry must pass ExsitLayer and its LayerNo must equal
                    // layer_number. For example, layer_number 3 with resist sets on layers 1 and 3
                    // yields only the existing layer 3 entries.
                    return _mrc_rule.ResistMask.RegistLayerSets
                            .Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
                            .Where(a => (a.LayerNo == layer_number))
                            .Select(a => new PcbMrcTargetlayer(type, a.LayerNo, a.LayerType));

                case PCBMrcTargetLayerType.BitType.Paste:
                    // Paste requests read MetalMaskLayerSets with the same existence and
                    // layer-number filters, and evaluation waits until the caller enumerates.
                    return _mrc_rule.ResistMask.MetalMaskLayerSets
                            .Where(a => _layer_setting.ExsitLayer(a.LayerNo, a.LayerType))
                            .Where(a => (a.LayerNo == layer_number))
                            .Select(a => new PcbMrcTargetlayer(type, a.LayerNo, a.LayerType));
            }

            // A fresh empty array means callers receive an empty sequence, never null, for
            // unmatched types.
            return new PcbMrcTargetlayer[0];
        }
    }

}
