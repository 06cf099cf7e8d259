/*
 * Category record that adds a parent ID, a reference string and a list of excluded attribute IDs
 * to the inherited header, under MessagePack keys 3, 4 and 5.
 */
using System.Collections.ObjectModel;

namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaCategory : MessagePackSerializeSchemaAbstractHeader {
        private string parentID;
        private string reference;
        /// <summary>
        /// Setting ExcludeAttributeID replaces the whole collection, so change handlers attached to
        /// the old instance stop seeing updates. Duplicate IDs in the list are not prevented.
        /// </summary>
        private ObservableCollection<string> excludeAttributeID;

        [global::MessagePack.KeyAttribute(3)]
        public string ParentID {
            get { return this.parentID; }
            set { this.parentID = value; }
        }

        [global::MessagePack.KeyAttribute(4)]
        public string Reference {
            get { return this.reference; }
            set { this.reference = value; }
        }

        [global::MessagePack.KeyAttribute(5)]
        public ObservableCollection<string> ExcludeAttributeID {
            get { return this.excludeAttributeID; }
            set { this.excludeAttributeID = value; }
        }
    }
}
