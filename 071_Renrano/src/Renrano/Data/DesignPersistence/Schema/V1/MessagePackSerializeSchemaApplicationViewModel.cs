/*
 * Stores an array of parts collections and one collection marked as selected, under MessagePack
 * keys 1 and 2.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaApplicationViewModel : MessagePackSerializeSchemaEntity {
        private MessagePackSerializeSchemaPartsCollectionViewModel[] partsCollections;
        /// <summary>
        /// SelectedOne is serialized as its own value, not as a reference into PartsCollections.
        /// After a round trip it is a separate object even if it was one of the array's elements.
        /// </summary>
        private MessagePackSerializeSchemaPartsCollectionViewModel selectedOne;

        [global::MessagePack.KeyAttribute(1)]
        public MessagePackSerializeSchemaPartsCollectionViewModel[] PartsCollections {
            get { return this.partsCollections; }
            set { this.partsCollections = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public MessagePackSerializeSchemaPartsCollectionViewModel SelectedOne {
            get { return this.selectedOne; }
            set { this.selectedOne = value; }
        }
    }
}
