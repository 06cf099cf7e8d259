using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// PCBイメージスナップショット設定のスキーマ
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingPcbImageSnap, 1)]
    public class MessagePackSerializeSchemaPcbImageSnap : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// PCBイメージスナップショットの配列
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPcbImageSnapImage[] PcbImageSnapImages { get; set; }
    }

    /// <summary>
    /// PCBイメージスナップショットのスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageSnapImage : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// ImageとPCBの紐づけのためのキー
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPcbImageKey Key { get; set; }

        /// <summary>
        /// イメージデータ
        /// </summary>
        [Key(2)]
        public byte[] Data { get; set; }

        /// <summary>
        /// イメージデータのフォーマット("Jpeg","Qrt","Qrtz"を想定)
        /// </summary>
        [Key(3)]
        public String ImageFormat { get; set; }

        /// <summary>
        /// イメージのスケール
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaPcbImageScale Scale { get; set; }

        /// <summary>
        /// どの表裏の補助線に対してスナップショットを取得したか
        /// </summary>
        [Key(5)]
        public ViewDirection PcbImageViewDirection { get; set; }
    }

    /// <summary>
    /// スナップショットイメージのキーのスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageKey : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// PCBイメージID
        /// </summary>
        [Key(1)]
        public String PcbImageId { get; set; }

        /// <summary>
        /// PCBイメージに紐づける参照前PCB-ID
        /// </summary>
        [Key(2)]
        public String RefPcbID { get; set; }
    }

    /// <summary>
    /// スナップショットイメージのスケールのスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageScale : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public Int32 Version { get; set; }

        /// <summary>
        /// 分子
        /// </summary>
        [Key(1)]
        public Double Numerator { get; set; }

        /// <summary>
        /// 分母
        /// </summary>
        [Key(2)]
        public Double Denominator { get; set; }
    }

}
