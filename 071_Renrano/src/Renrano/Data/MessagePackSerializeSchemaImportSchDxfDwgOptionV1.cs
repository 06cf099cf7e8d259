using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 保存されるImportSchDxfDwgOption
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaImportSchDxfDwgOptionV1 : ISerializeSchema
    {
        /// <summary>
        /// バージョン情報
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// 単位
        /// </summary>
        [Key(1)]
        public string Unit { get; set; }

        /// <summary>
        /// 線幅を指定するか
        /// </summary>
        [Key(2)]
        public bool IsSpecifyLineThickness { get; set; }

        /// <summary>
        /// 線幅
        /// </summary>
        [Key(3)]
        public long LineThickness { get; set; }

        /// <summary>
        /// モデルレイアウトを取り込むか
        /// </summary>
        [Key(4)]
        public bool IsModelLayout { get; set; }

        /// <summary>
        /// 原点に配置するか
        /// </summary>
        [Key(5)]
        public bool IsOriginPlacement { get; set; }

        /// <summary>
        /// 倍率
        /// </summary>
        [Key(6)]
        public double Scale { get; set; }
    }
}
