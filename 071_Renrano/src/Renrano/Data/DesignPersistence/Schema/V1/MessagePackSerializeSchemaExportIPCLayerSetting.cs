using Renrano.Data.Interface;
using MessagePack;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 出力レイヤー設定のスキーマ
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportIPCLayerSetting : ISerializeSchema
    {
        /// <summary>
        /// バージョン。
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// 出力設定の有効無効。
        /// </summary>
        [Key(1)]
        public Boolean IsEnable { get; set; }

        /// <summary>
        /// 出力設定の名称。
        /// </summary>
        [Key(2)]
        public String Name { get; set; }

        /// <summary>
        /// IPC連携機能名。
        /// </summary>
        [Key(3)]
        public String IPCFunction { get; set; }
        
        /// <summary>
        /// 出力レイヤー配列(テーブル設定順)。
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaLayerSet[] ExportLayers { get; set; }
    }
}
