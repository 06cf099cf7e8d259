/*
 * Serialized copper connect rule. It inherits the per-class Class and Assign at keys 1 and 2 and
 * adds its own setting array at key 3.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 複数ネットルールの、シリアライズ対象オブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCopperConnectRule : MessagePackSerializeSchemaAbstractNetClassRule
    {
        private MessagePackSerializeSchemaCopperConnectSetting[] settings;

        [Key(3)]
        public MessagePackSerializeSchemaCopperConnectSetting[] Setting
        {
            get { return settings; }
            set { settings = value; }
        }
    }
}
