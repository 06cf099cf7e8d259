using Renrano.Data.Interface;
using MessagePack;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// フレームアトリビュートのスキーマ
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackFrameAttributes, 1)]
    public class MessagePackSerializeSchemaFrameAttributes : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// フレームアトリビュート名の配列。
        /// </summary>
        [Key(1)]
        public String[] Attributes { get; set; }
    }
}
