/*
 * Configures the reference-name layer check separately for top and bottom parts, with an enable
 * flag, a layer type string and a layer list for each side.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Keys pair the flag and type for each side (1–2 top, 3–4 bottom), then list the layer sets (5
    /// top, 6 bottom). The layer arrays are stored even when the matching side is disabled.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaReferenceRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// 表面実装部品のリファレンスが所定の層上にあるかどうかを確認するかどうか
        /// </summary>
        [Key(1)]
        public bool IsEnabledTop { get; set; }

        /// <summary>
        /// 適用する層のタイプ表面実装部品の場合
        /// </summary>
        [Key(2)]
        public string TopLayerType { get; set; }

        /// <summary>
        /// 裏面実装部品のリファレンスが所定の層上にあるかどうかを確認するかどうか
        /// </summary>
        [Key(3)]
        public bool IsEnabledBottom { get; set; }

        /// <summary>
        /// 適用する層のタイプ裏面実装部品の場合
        /// </summary>
        [Key(4)]
        public string BottomLayerType { get; set; }

        /// <summary>
        /// DRCにて使用する表面実装部品の層一覧
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaLayerDef[] TopLayerSets { get; set; }

        /// <summary>
        /// DRCにて使用する裏面実装部品の層一覧
        /// </summary>
        [Key(6)]
        public MessagePackSerializeSchemaLayerDef[] BottomLayerSets { get; set; }
    }
}
