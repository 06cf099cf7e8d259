using System.CodeDom;
using MessagePack;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// 保存されるDrcClearance
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDrcClearanceV1 : ISerializeSchema
    {

        /// <summary>
        /// バージョン情報
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// DRCクリアランス設定
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaLayerSettingClearanceV1[] Clearances { get; set; }
    }
}
