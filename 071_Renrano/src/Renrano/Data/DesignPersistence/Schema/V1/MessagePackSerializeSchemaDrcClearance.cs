/*
 * Stores DRC clearance rules as an array of pairwise entries under a root registered at schema
 * version 1. Each entry names two object types and a clearance value. Stable integer keys fix
 * where each entry's fields sit in the serialized array.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    #region drc clearance
    /// <summary>
    /// DRCクリアランスリストを表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackDRCClearance, 1)]
    public class MessagePackSerializeSchemaDrcClearance : ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// クリアランスリストの要素
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaLayerSettingClearance[] Clearances { get; set; }
    }

    /// <summary>
    /// レイヤー間クリアランスルールを表現するクラス
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLayerSettingClearance:ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// First object type of the pair, kept as free text.
        /// </summary>
        [Key(1)]
        public string ObjectType1 { get; set; }
        /// <summary>
        /// Second object type. Nothing here orders the pair or rejects duplicates such as A/B
        /// alongside B/A.
        /// </summary>
        [Key(2)]
        public string ObjectType2 { get; set; }
        /// <summary>
        /// Stored as a whole number in a long, so it cannot hold fractional values.
        /// </summary>
        [Key(3)]
        public long Clearance { get; set; }


    }
    #endregion
}
