/*
 * Serialized routing rule. It inherits the per-class Class and Assign at keys 1 and 2 and adds its
 * array of route settings at key 3.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 配線用ルール群を表現するシリアライズオブジェクト
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRouteRule : MessagePackSerializeSchemaAbstractNetClassRule
    {
        private MessagePackSerializeSchemaRouteSetting[] settings;

        [Key(3)]
        public MessagePackSerializeSchemaRouteSetting[] Setting
        {
            get { return settings; }
            set { settings = value; }
        }
    }
}
