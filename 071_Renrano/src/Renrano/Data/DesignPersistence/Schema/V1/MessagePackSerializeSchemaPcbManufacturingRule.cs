/*
 * Root of the manufacturing rule data: the check settings sit under key 1 and six rule objects
 * under keys 2 to 7, each serialized as a nested MessagePack object.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Check at key 1 holds per-check entries, such as ManufacturingClearance and PadOnVia, kept
    /// apart from the rule parameters here. Each child is null when it was never set, and key
    /// positions must stay fixed for saved data to read back.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbManufacturingRule : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// DRCの設定
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPcbManufacturingRuleCheck Check { get; set; }

        /// <summary>
        /// 製造クリアランスルールの設定
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaManufacturingClearanceRule ManufacturingClearance { get; set; }

        /// <summary>
        /// ライブラリクリアランスルールの設定
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaLibraryClearanceRule LibraryClearance { get; set; }

        /// <summary>
        /// 文字列ルールの設定
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaTextRule Text { get; set; }

        /// <summary>
        /// 参照名ルールの設定
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaReferenceRule Reference { get; set; }

        /// <summary>
        /// レジストマスクルールの設定
        /// </summary>
        [Key(6)]
        public MessagePackSerializeSchemaResistMaskRule ResistMask { get; set; }

        /// <summary>
        /// パッドのランドに対するビアの位置ルールの設定
        /// </summary>
        [Key(7)]
        public MessagePackSerializeSchemaPadOnViaRule PadOnVia { get; set; }
    }
}
