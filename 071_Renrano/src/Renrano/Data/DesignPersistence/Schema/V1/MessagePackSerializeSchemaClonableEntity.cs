/*
 * Wraps one entity and an array of entities under MessagePack keys 1 and 2 so they travel as one
 * object. The single slot and the array slot are independent, and either may be null.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaClonableEntity : MessagePackSerializeSchemaSerializableObject {
        private MessagePackSerializeSchemaEntity anyEntity;
        private MessagePackSerializeSchemaEntity[] anyEntities;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaEntity AnyEntity {
            get { return this.anyEntity; }
            set { this.anyEntity = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public MessagePackSerializeSchemaEntity[] AnyEntities {
            get { return this.anyEntities; }
            set { this.anyEntities = value; }
        }
    }
}
