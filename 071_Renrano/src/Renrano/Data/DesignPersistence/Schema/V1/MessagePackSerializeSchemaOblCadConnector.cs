using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// CADコネクターを表現するクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingOblCadConnector, 1)]
    public class MessagePackSerializeSchemaOblCadConnector : ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 取り込まれた子設計のリクエスト
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaOblCadConnectorInterfaceData[] Interfaces { get; set; }
    }

    /// <summary>
    /// CADコネクターの子設計のリクエストを表現するクラス
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaOblCadConnectorInterfaceData:ISerializeSchema
    {
        /// <summary>
        /// データスキーマのバージョンを返却または設定します。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 取り込み後に挿入する変数名
        /// </summary>
        [Key(1)]
        public string VariableName { get; set; }
        /// <summary>
        /// 取り込み元のファイル名
        /// </summary>
        [Key(2)]
        public string SourceFileName { get; set; }
        /// <summary>
        /// ヘッダーの列名
        /// </summary>
        [Key(3)]
        public string[] Headers { get; set; }
        /// <summary>
        /// 会社ID、NO.、リビジョンの値行
        /// </summary>
        [Key(4)]
        public string[][] Rows { get; set; }
        /// <summary>
        /// 転送対象外
        /// </summary>
        [Key(5)]
        public bool IsExcludedFromTransfer { get; set; }
    }


}
