/*
 * Six string settings under MessagePack keys 1 to 6: an identify key/value pair and four SearchBy
 * entries. Every member is a string, including the SearchBy entries, so whatever they carry is
 * kept as text rather than as a typed value. An entry the incoming data does not supply stays
 * null.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaC1sSettings : MessagePackSerializeSchemaEntity {
        /// <summary>
        /// IdentifyKey and IdentifyValue are two independent strings; nothing here requires one to
        /// be set when the other is.
        /// </summary>
        private string identifyKey;
        private string identifyValue;
        /// <summary>
        /// The four SearchBy fields take keys 3 to 6 in declaration order. A further entry would
        /// take key 7 so existing data keeps its slot meanings.
        /// </summary>
        private string searchByBom;
        private string searchByPartsInfo;
        private string searchByKeyword;
        private string searchByC1SPartNumber;
        [global::MessagePack.KeyAttribute(1)]
        public string IdentifyKey {
            get { return this.identifyKey; }
            set { this.identifyKey = value; }
        }

        [global::MessagePack.KeyAttribute(2)]
        public string IdentifyValue {
            get { return this.identifyValue; }
            set { this.identifyValue = value; }
        }

        [global::MessagePack.KeyAttribute(3)]
        public string SearchByBom {
            get { return this.searchByBom; }
            set { this.searchByBom = value; }
        }

        [global::MessagePack.KeyAttribute(4)]
        public string SearchByPartsInfo {
            get { return this.searchByPartsInfo; }
            set { this.searchByPartsInfo = value; }
        }

        [global::MessagePack.KeyAttribute(5)]
        public string SearchByKeyword {
            get { return this.searchByKeyword; }
            set { this.searchByKeyword = value; }
        }

        [global::MessagePack.KeyAttribute(6)]
        public string SearchByC1SPartNumber {
            get { return this.searchByC1SPartNumber; }
            set { this.searchByC1SPartNumber = value; }
        }
    }
}
