/*
 * Holds the per-check settings that pair with the rules in the manufacturing rule schema, plus an
 * options object with the error limit and the window flag.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Seven of the nine properties share the check-setting type. ResistMaskExistence at key 7 has
    /// its own type, and Options at key 9 holds the error limit. Annularring and MinimumLineWidth
    /// have no matching rule object in the manufacturing rule schema. Keys 1 to 9 are positional,
    /// so inserting one in the middle would shift how old data is read.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbManufacturingRuleCheck : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// 製造クリアランスチェックの設定
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaAbstractCheckStting ManufacturingClearance { get; set; }

        /// <summary>
        /// ライブラリクリアランスチェックの設定
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaAbstractCheckStting LibraryClearance { get; set; }

        /// <summary>
        /// 参照名チェックの設定
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaAbstractCheckStting Reference { get; set; }

        /// <summary>
        /// 文字列チェックの設定
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaAbstractCheckStting Text { get; set; }

        /// <summary>
        /// アニュラリングのチェックの設定
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaAbstractCheckStting Annularring { get; set; }

        /// <summary>
        /// 線幅のチェックの設定
        /// </summary>
        [Key(6)]
        public MessagePackSerializeSchemaAbstractCheckStting MinimumLineWidth { get; set; }

        /// <summary>
        /// レジストマスクチェックの設定
        /// </summary>
        [Key(7)]
        public MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence ResistMaskExistence { get; set; }

        /// <summary>
        /// ランドに対するビアの位置のチェックの設定
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaAbstractCheckStting PadOnVia { get; set; }

        /// <summary>
        /// そのほかのチェックの設定
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaPcbManufacturingRuleCheckOptions Options { get; set; }
    }
}
