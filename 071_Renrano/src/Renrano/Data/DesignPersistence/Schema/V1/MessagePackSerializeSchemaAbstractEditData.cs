using System.Xml.Serialization;

namespace Renrano.Data.DesignPersistence.Schema.V1 {
    /// <summary>
    /// データ画面上に多重に表示出来る抽象オブジェクト
    /// </summary>
    /// <remarks>
    /// table name                  : abstract_edit_object.xml<br/>
    /// schema serializable version : 1<br/>
    /// create date                 : 2022-10-26<br/>
    /// update date                 : -
    /// </remarks>
    [global::MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaAbstractEditData : MessagePackSerializeSchemaAbstractData {
        private string path;
        private string name;
        /// <summary>
        /// The name Breath is kept as written; it is a string with no format checked here.
        /// </summary>
        private string breath;
        /// <summary>
        /// Mirror type is stored as a string, so any value outside the expected set is read without
        /// error.
        /// </summary>
        private string mirrorAngleType;

        /// <summary>
        /// Path
        /// </summary>
        /// <value>
        /// {{KeyAttribute(2)}}
        /// </value>
        [global::MessagePack.KeyAttribute(2)]
        public string Path {
            get { return this.path; }
            set { this.path = value; }
        }

        /// <summary>
        /// 表示名
        /// </summary>
        /// <value>
        /// {{KeyAttribute(3)}}
        /// </value>
        [global::MessagePack.KeyAttribute(3)]
        public string Name {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Breath
        /// </summary>
        /// <value>
        /// {{KeyAttribute(4)}}
        /// </value>
        [global::MessagePack.KeyAttribute(4)]
        public string Breath {
            get { return this.breath; }
            set { this.breath = value; }
        }

        /// <summary>
        /// Mirror種別
        /// </summary>
        /// <value>
        /// {{KeyAttribute(5)}}
        /// </value>
        [global::MessagePack.KeyAttribute(5)]
        public string MirrorAngleType {
            get { return this.mirrorAngleType; }
            set { this.mirrorAngleType = value; }
        }
    }
}
