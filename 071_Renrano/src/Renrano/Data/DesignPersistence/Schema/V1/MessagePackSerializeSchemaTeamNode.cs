/*
 * Holds an array of node records under key 1 and a string under key 2, exposed as the property
 * dummy. Each node is serialized whole, with its own nested profiles.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaTeamNode : MessagePackSerializeSchemaEntity {
        private MessagePackSerializeSchemaNode[] nodes;
        private string dummyValue;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaNode[] Nodes {
            get { return this.nodes; }
            set { this.nodes = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string dummy {
            get { return this.dummyValue; }
            set { this.dummyValue = value; }
        }
    }
}
