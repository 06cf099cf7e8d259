/*
 * Defines the MessagePack layout of board information and of the keyword-to-attribute mapping used
 * when importing boards. Board information holds a link id and an array of attributes typed
 * through the abstract attribute base. The Union entries on that base let one array hold board
 * name, board weight and custom attributes and restore the right subclass on read. The keyword
 * mapping is a versioned array of plain keyword, attribute name and type string entries, with no
 * subclassing.
 */
using System;
using System.Xml.Serialization;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // Board Information
    // 基板情報
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaBoardInfoV1 : ISerializeSchema
    {
        private int version;
        private string linkedPcbId;
        private MessagePackSerializeSchemaAbstractBoardAttributeV1[] attributes;

        // バージョン
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        // RenranoPCBの基板情報とリンクする基板のユニークID
        [Key(1)]
        public string LinkedPCBID
        {
            get => linkedPcbId;
            set => linkedPcbId = value;
        }

        // 基板情報属性リスト
        [Key(2)]
        public MessagePackSerializeSchemaAbstractBoardAttributeV1[] Attributes
        {
            // Each element is written with its Union key, 0 for the name attribute, 1 for weight
            // and 2 for custom, and that key selects the subclass on read; a new attribute
            // subclass needs its own unused Union key on the abstract base.
            get => attributes;
            set => attributes = value;
        }
    }

    // 基板情報属性抽象クラス
    [MessagePackObject(keyAsPropertyName: false)]
    [Union(0, typeof(MessagePackSerializeSchemaBoardNameAttributeV1))]
    [Union(1, typeof(MessagePackSerializeSchemaBoardWeightAttributeV1))]
    [Union(2, typeof(MessagePackSerializeSchemaCustomBoardAttributeV1))]
    public abstract class MessagePackSerializeSchemaAbstractBoardAttributeV1 : ISerializeSchema
    {
        private int version;
        /// <summary>
        /// Type repeats as a string what the subclass already encodes; the subclass constructors
        /// set it, and it is serialized at Key(1) like any other member.
        /// </summary>
        private string type;
        private string attributeName;
        private string value;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// 属性種類（BoardName, BoardWeight, Custom）
        /// </summary>
        [Key(1)]
        public string Type
        {
            get => type;
            set => type = value;
        }

        /// <summary>
        /// 属性名称
        /// </summary>
        [Key(2)]
        public string AttributeName
        {
            get => attributeName;
            set => attributeName = value;
        }

        /// <summary>
        /// 値
        /// </summary>
        [Key(3)]
        public string Value
        {
            // The field is also named value, so this.value is needed to tell it apart from the
            // setter's implicit value parameter.
            get => this.value;
            set => this.value = value;
        }
    }

    // 基板情報属性；基板名称
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaBoardNameAttributeV1 : MessagePackSerializeSchemaAbstractBoardAttributeV1
    {
        public MessagePackSerializeSchemaBoardNameAttributeV1()
        {
            // Setting Type in the constructor gives each instance created in code a Type that
            // matches its subclass, without callers having to set it.
            Type = "BoardName";
        }
    }

    // 基板情報属性；基板重量
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaBoardWeightAttributeV1 : MessagePackSerializeSchemaAbstractBoardAttributeV1
    {
        public MessagePackSerializeSchemaBoardWeightAttributeV1()
        {
            Type = "BoardWeight";
        }
    }

    // 基板情報属性；ユーザ追加属性
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaCustomBoardAttributeV1 : MessagePackSerializeSchemaAbstractBoardAttributeV1
    {
        public MessagePackSerializeSchemaCustomBoardAttributeV1()
        {
            // Every custom attribute starts with the same Type, so AttributeName is what tells one
            // user-added attribute from another.
            Type = "Custom";
        }
    }

    // 基板インポートキーワード属性マッピング
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaKeywordAttributeMappingV2 : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaKeywordAttributePairV2[] mappingData;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// マッピングデータ
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaKeywordAttributePairV2[] MappingData
        {
            get => mappingData;
            set => mappingData = value;
        }
    }

    // 基板情報属性；キーワードマッピング
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaKeywordAttributePairV2 : ISerializeSchema
    {
        private int version;
        private string keyword;
        private string attributeName;
        /// <summary>
        /// Type here is a plain string member and is not tied to the attribute subclasses above.
        /// </summary>
        private string type;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// キーワード名称
        /// </summary>
        [Key(1)]
        public string Keyword
        {
            get => keyword;
            set => keyword = value;
        }

        /// <summary>
        /// 属性名称
        /// </summary>
        [Key(2)]
        public string AttributeName
        {
            get => attributeName;
            set => attributeName = value;
        }

        /// <summary>
        /// 属性タイプ
        /// </summary>
        [Key(3)]
        public string Type
        {
            get => type;
            set => type = value;
        }
    }
}
