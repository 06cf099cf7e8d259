using Renrano.Data.Interface;
using MessagePack;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// IPC設定スキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaIPCSetting : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// 出力レイヤー設定配列。
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportIPCLayerSetting[] ExportLayerSettings { get; set; }

        /// <summary>
        /// ファンクショナルモード。
        /// </summary>
        [Key(2)]
        public String FunctionalMode { get; set; }

        /// <summary>
        /// ファンクショナルレベル。
        /// </summary>
        [Key(3)]
        public Int32 FunctionalLevel { get; set; }

        /// <summary>
        /// ファンクショナル出力設定配列。
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaExportIPCFunctionalSectionSetting[] ExportFunctionalSectionSettings { get; set; }

        /// <summary>
        /// ファンクショナル処理用出力レイヤー設定配列。
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaExportIPCFunctionalLayerSetting[] ExportFunctionalLayerSettings { get; set; }

        /// <summary>
        /// Zip圧縮の有無。
        /// </summary>
        [Key(6)]
        public Boolean IsCompressZip { get; set; }
    }
}
