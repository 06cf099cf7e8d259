using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 保存されるLayerSettingClearance
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLayerSettingClearanceV1 : ISerializeSchema
    {
        /// <summary>
        /// バージョン情報
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// オブジェクトタイプ1
        /// </summary>
        [Key(1)]
        public string ObjectType1 { get; set; }

        /// <summary>
        /// オブジェクトタイプ2
        /// </summary>
        [Key(2)]
        public string ObjectType2 { get; set; }

        /// <summary>
        /// クリアランス
        /// </summary>
        [Key(3)]
        public long Clearance { get; set; }
    }
}
