/*
 * Groups a same-footprint flag, a table of clearance rows and three layer lists that belong to the
 * manufacturing clearance rule.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// The array properties are reference types, so an unset one is written as nil and read back as
    /// null rather than as an empty array; readers must handle both.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaManufacturingClearanceRule : MessagePackSerializeSchemaAbstractRule
    {
        /// <summary>
        /// 同フットプリント間のクリアランスを確認するかどうか
        /// </summary>
        [Key(1)]
        public bool CheckSameFootprint { get; set; }

        /// <summary>
        /// クリアランスの設定リスト
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaManufacturingClearanceRuleClearance[] Clearance { get; set; }

        /// <summary>
        /// シルク層の層一覧
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaLayerDef[] SilkLayerSets { get; set; }

        /// <summary>
        /// レジスト層の層一覧
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaLayerDef[] RegistLayerSets { get; set; }

        /// <summary>
        /// 基板の層一覧
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaLayerDef[] BoardLayerSets { get; set; }
    }
}
