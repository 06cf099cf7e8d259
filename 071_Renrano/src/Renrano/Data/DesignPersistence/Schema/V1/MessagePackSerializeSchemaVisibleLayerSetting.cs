/*
 * Wraps an array of V2 export layer settings at key 1, so the contents follow that V2 type's
 * layout; the array may be null or empty.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 可視性登録を表現したシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVisibleLayerSetting : MessagePackSerializeSchemaPcbSerializableObject
    {
        private V2.MessagePackSerializeSchemaExportLayerSetting[] exportLayerSettings;

        [Key(1)]
        public V2.MessagePackSerializeSchemaExportLayerSetting[] ExportLayerSettings
        {
            get { return exportLayerSettings; }
            set { exportLayerSettings = value; }
        }
    }
}
