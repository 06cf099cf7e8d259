/*
 * Holds three strings for one advertisement entry: link, banner and text, under MessagePack keys 1
 * to 3. In integer-key form the written array reaches index 3, and slot 0 is not declared in this
 * class.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaAdSense : MessagePackSerializeSchemaSerializableObject {
        private string link;
        private string banner;
        private string text;

        [global::MessagePack.KeyAttribute(1)]
        public string Link {
            get { return this.link; }
            set { this.link = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string Banner {
            get { return this.banner; }
            set { this.banner = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public string Text {
            get { return this.text; }
            set { this.text = value; }
        }
    }
}
