using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// クリアランスのテーブルの行データ
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaManufacturingClearanceRuleClearance : MessagePackSerializeSchemaPcbEntityBase
    {
        /// <summary>
        /// 種類1
        /// </summary>
        [Key(1)]
        public string Object1 { get; set; }

        /// <summary>
        /// 種類2
        /// </summary>
        [Key(2)]
        public string Object2 { get; set; }

        /// <summary>
        /// 距離
        /// </summary>
        [Key(3)]
        public long Value { get; set; }
    }
}
