/*
 * Schema for a part placed on the data screen. It extends the editable-object schema, which holds
 * keys 2 to 5 (path, name, breath and mirror type), with keys 6 to 15. The placement is linked to
 * library, symbol-group and gate instances by string IDs and records visibility and integer X/Y
 * coordinates. It also nests an inner-object dictionary, an attribute list, an alternate symbol
 * path and a workspace document. The class passes SchemaType.MPackDataSymbol and the number 1 to
 * QMessagePackSchemaMetadata.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {

    /// <summary>
    /// データ画面上に表示される部品のスキーマ
    /// </summary>
    /// <remarks>
    /// table name                  : data_symbol.xml<br/>
    /// schema serializable version : 1<br/>
    /// create date                 : 2022-10-26<br/>
    /// update date                 : -
    /// </remarks>
    [global::MessagePack.MessagePackObject(false)]
    [QMessagePackSchemaMetadata(Renrano.Data.Interface.SchemaType.MPackDataSymbol, 1)]
    public class MessagePackSerializeSchemaDataSymbol : MessagePackSerializeSchemaAbstractEditData {
        /// <summary>
        /// Keys here start at 6 because the base class already uses 2 to 5. Reusing any of those
        /// numbers would make two members claim the same array slot.
        /// </summary>
        private string libraryInstanceID;
        /// <summary>
        /// The three instance IDs are independent strings, and none is checked against the others
        /// or against any loaded instance here.
        /// </summary>
        private string symbolGroupInstanceID;
        private string gateInstanceID;
        /// <summary>
        /// Visible defaults to false. A record whose array ends before key 9 therefore deserializes
        /// as hidden.
        /// </summary>
        private bool visible;
        /// <summary>
        /// Coordinates are 64-bit integers, not floating point. A part at X=120, Y=-40 is stored
        /// exactly as those two whole numbers, and fractional positions cannot be represented.
        /// </summary>
        private long pointX;
        private long pointY;
        /// <summary>
        /// InnerObjects is a single dictionary object, not an array; null means no inner state was
        /// stored.
        /// </summary>
        private MessagePackSerializeSchemaDataDictionary innerObjects;
        /// <summary>
        /// Attributes keeps its elements in the order given, and duplicates are not filtered here.
        /// </summary>
        private MessagePackSerializeSchemaSymbolHasAttribute[] attributes;
        /// <summary>
        /// AlternateAxisSymbolPath is a separate string from the inherited Path, so both paths are
        /// kept side by side in one record.
        /// </summary>
        private string alternateAxisSymbolPath;
        /// <summary>
        /// CcmWorkspace is nested whole inside the symbol, so its full content is serialized with
        /// every copy of this record.
        /// </summary>
        private MessagePackSerializeSchemaCcm2Workspace ccmWorkspace;

        /// <summary>
        /// Libraryインスタンスを紐付けるID
        /// </summary>
        /// <value>
        /// {{KeyAttribute(6)}}
        /// </value>
        [global::MessagePack.KeyAttribute(6)]
        public string LibraryInstanceID {
            get { return this.libraryInstanceID; }
            set { this.libraryInstanceID = value; }
        }

        /// <summary>
        /// SymbolGroupインスタンスを紐付けるID
        /// </summary>
        /// <value>
        /// {{KeyAttribute(7)}}
        /// </value>
        [global::MessagePack.KeyAttribute(7)]
        public string SymbolGroupInstanceID {
            get { return this.symbolGroupInstanceID; }
            set { this.symbolGroupInstanceID = value; }
        }

        /// <summary>
        /// Gateインスタンスを紐付けるID
        /// </summary>
        /// <value>
        /// {{KeyAttribute(8)}}
        /// </value>
        [global::MessagePack.KeyAttribute(8)]
        public string GateInstanceID {
            get { return this.gateInstanceID; }
            set { this.gateInstanceID = value; }
        }

        /// <summary>
        /// 表示/非表示
        /// </summary>
        /// <value>
        /// {{KeyAttribute(9)}}
        /// </value>
        [global::MessagePack.KeyAttribute(9)]
        public bool Visible {
            get { return this.visible; }
            set { this.visible = value; }
        }

        /// <summary>
        /// X座標
        /// </summary>
        /// <value>
        /// {{KeyAttribute(10)}}
        /// </value>
        [global::MessagePack.KeyAttribute(10)]
        public long PointX {
            get { return this.pointX; }
            set { this.pointX = value; }
        }

        /// <summary>
        /// Y座標
        /// </summary>
        /// <value>
        /// {{KeyAttribute(11)}}
        /// </value>
        [global::MessagePack.KeyAttribute(11)]
        public long PointY {
            get { return this.pointY; }
            set { this.pointY = value; }
        }

        /// <summary>
        /// この部品に内包するすべての文字等状態を保管する
        /// </summary>
        /// <value>
        /// {{KeyAttribute(12)}}
        /// </value>
        [global::MessagePack.KeyAttribute(12)]
        public MessagePackSerializeSchemaDataDictionary InnerObjects {
            get { return this.innerObjects; }
            set { this.innerObjects = value; }
        }

        /// <summary>
        /// この部品に設定されている属性情報のリスト
        /// </summary>
        /// <value>
        /// {{KeyAttribute(13)}}
        /// </value>
        [global::MessagePack.KeyAttribute(13)]
        public MessagePackSerializeSchemaSymbolHasAttribute[] Attributes {
            get { return this.attributes; }
            set { this.attributes = value; }
        }

        /// <summary>
        /// この部品が置き換えられる場合のパス
        /// </summary>
        /// <value>
        /// {{KeyAttribute(14)}}
        /// </value>
        [global::MessagePack.KeyAttribute(14)]
        public string AlternateAxisSymbolPath {
            get { return this.alternateAxisSymbolPath; }
            set { this.alternateAxisSymbolPath = value; }
        }

        /// <summary>
        /// C1Sシンボルに紐づくドキュメントデータ
        /// </summary>
        /// <value>
        /// {{KeyAttribute(15)}}
        /// </value>
        [global::MessagePack.KeyAttribute(15)]
        public MessagePackSerializeSchemaCcm2Workspace CcmWorkspace {
            get { return this.ccmWorkspace; }
            set { this.ccmWorkspace = value; }
        }
    }
}
