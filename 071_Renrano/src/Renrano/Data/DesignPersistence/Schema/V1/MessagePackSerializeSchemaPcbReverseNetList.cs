using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Reverse netlist settings for the board. These are the same as the netlist settings below
    /// with one more flag at Key(3). This class has no schema metadata attribute and does not
    /// implement ISerializeSchema, so it is stored only when nested inside another record.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbReverseNetListSetting
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// ジャンパパッド含有フラグ
        /// </summary>
        [Key(1)]
        public bool ContainsJumper { get; set; }

        /// <summary>
        /// テストランド含有フラグ
        /// </summary>
        [Key(2)]
        public bool ContainsTestLand { get; set; }
        /// <summary>
        /// 固定ネット使用
        /// </summary>
        [Key(3)]
        public bool IsUseFixNet { get; set; }
    }

    /// <summary>
    /// Netlist settings for the board. Keys 0 to 2 match the reverse netlist class, but the two
    /// classes are separate types and are not interchangeable when read back.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbNetListSetting
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// ジャンパパッド含有フラグ
        /// </summary>
        [Key(1)]
        public bool ContainsJumper { get; set; }

        /// <summary>
        /// テストランド含有フラグ
        /// </summary>
        [Key(2)]
        public bool ContainsTestLand { get; set; }
    }

    /// <summary>
    /// 回路図ネットリスト設定情報を表現するクラス
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaNetListOption
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// CADタイプ
        /// </summary>
        [Key(1)]
        public string CadType { get; set; }
        /// <summary>
        /// 部品番号用属性名
        /// </summary>
        [Key(2)]
        public string PartName { get; set; }
        /// <summary>
        /// 定格用属性名
        /// </summary>
        [Key(3)]
        public string ValueName { get; set; }
        /// <summary>
        /// エンコーディング
        /// </summary>
        [Key(4)]
        public int EncodingCodePage { get; set; }
    }
}
