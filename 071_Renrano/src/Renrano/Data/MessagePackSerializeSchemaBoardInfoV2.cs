/*
 * Defines the MessagePack layout of board information: a versioned root object holding an array of
 * PCB-linked attributes, an array of user attributes and a bool flag. Every type keeps its data in
 * private fields marked IgnoreMember and exposes it through properties with integer Key numbers,
 * so each object is written as a MessagePack array whose slot index is that Key. The PCB-linked
 * attributes use an abstract base with two Union subtypes; the Union tag written with each element
 * lets the deserializer rebuild the right subclass, and each subclass constructor also fills Type
 * with its own name string.
 */
using MessagePack;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using System;
using System.Linq;

namespace Renrano.Data
{
    /// <summary>
    /// 基板情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaBoardInfoV2 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Backing field for Version; IgnoreMember keeps the field itself out of the serialized
        /// form, so the value is written once, through the Key(0) property.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Elements may be either Union subtype of the abstract base; the array and its elements
        /// are stored as given, with null kept as null.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaPcbLinkedBoardAttributeBaseV2[] mPcbLinkedAttributes;
        /// <summary>
        /// The element type has no Union attribute, so each element is written and read back as
        /// exactly MessagePackSerializeSchemaCustomBoardAttributeV2.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaCustomBoardAttributeV2[] mUserAttributes;
        /// <summary>
        /// A plain bool, false until assigned.
        /// </summary>
        [MessagePack.IgnoreMember]
        private bool mIsUpdateCompareOperation;
        #endregion フィールド

        #region インタフェースの実装
        /// <summary>
        /// スキーマのバージョンを取得または設定します。
        /// </summary>
        [MessagePack.Key(0)]
        public int Version
        {
            get
            {
                return mVersion;
            }
            set
            {
                mVersion = value;
            }
        }

        /// <summary>
        /// PCB属性に紐づく属性の情報の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaPcbLinkedBoardAttributeBaseV2[] PcbLinkedAttributes
        {
            get
            {
                // Returns the stored array itself rather than a copy, so edits a caller makes to
                // its elements show up in the next serialization.
                return mPcbLinkedAttributes;
            }
            set
            {
                // Keeps the reference without copying or checking; a null array is written as
                // MessagePack nil.
                mPcbLinkedAttributes = value;
            }
        }

        /// <summary>
        /// ユーザー属性情報の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaCustomBoardAttributeV2[] UserAttributes
        {
            get
            {
                return mUserAttributes;
            }
            set
            {
                mUserAttributes = value;
            }
        }

        /// <summary>
        /// Slot 3 is the last index of this array; the number must stay 3 for data already written
        /// with this schema to read back into this property, and any new member needs a higher Key.
        /// </summary>
        [MessagePack.Key(3)]
        public bool IsUpdateCompareOperation
        {
            get
            {
                return mIsUpdateCompareOperation;
            }
            set
            {
                mIsUpdateCompareOperation = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// PCB属性リンク情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    [MessagePack.Union(0, typeof(MessagePackSerializeSchemaBoardNameAttributeV2))]
    [MessagePack.Union(1, typeof(MessagePackSerializeSchemaBoardWeightAttributeV2))]
    public abstract class MessagePackSerializeSchemaPcbLinkedBoardAttributeBaseV2 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        [MessagePack.IgnoreMember]
        private string mType;
        [MessagePack.IgnoreMember]
        private string mAttributeName;
        [MessagePack.IgnoreMember]
        private string mValue;
        #endregion フィールド

        #region インタフェースの実装
        /// <summary>
        /// スキーマのバージョンを取得または設定します。
        /// </summary>
        [MessagePack.Key(0)]
        public int Version
        {
            get
            {
                return mVersion;
            }
            set
            {
                mVersion = value;
            }
        }

        /// <summary>
        /// PCB属性リンク情報の種類を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string Type
        {
            get
            {
                return mType;
            }
            // Public setter, so the name given by a subclass constructor can be replaced by any
            // caller or by deserialization.
            set
            {
                mType = value;
            }
        }

        /// <summary>
        /// リンクする基板属性名を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string AttributeName
        {
            get
            {
                return mAttributeName;
            }
            set
            {
                mAttributeName = value;
            }
        }

        /// <summary>
        /// PCB属性リンク情報の値を取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public string Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// PCB属性リンク情報（基板名）に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaBoardNameAttributeV2 : MessagePackSerializeSchemaPcbLinkedBoardAttributeBaseV2
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public MessagePackSerializeSchemaBoardNameAttributeV2()
        {
            // タイプを指定する
            this.Type = "BoardName";
        }
    }

    /// <summary>
    /// PCB属性リンク情報（基板重量）に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaBoardWeightAttributeV2 : MessagePackSerializeSchemaPcbLinkedBoardAttributeBaseV2
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public MessagePackSerializeSchemaBoardWeightAttributeV2()
        {
            // タイプを指定する
            this.Type = "BoardWeight";
        }
    }

    /// <summary>
    /// ユーザー属性情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaCustomBoardAttributeV2
    {
        #region フィールド
        /// <summary>
        /// This class does not implement ISerializeSchema, yet it still carries its own Version at
        /// Key(0) like the types that do.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Free-form attribute name; duplicates across the UserAttributes array are not detected
        /// here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mAttributeName;
        [MessagePack.IgnoreMember]
        private string mValue;
        #endregion フィールド

        #region プロパティ
        /// <summary>
        /// スキーマのバージョンを取得または設定します。
        /// </summary>
        [MessagePack.Key(0)]
        public int Version
        {
            get
            {
                return mVersion;
            }
            set
            {
                mVersion = value;
            }
        }

        /// <summary>
        /// 属性名を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string AttributeName
        {
            get
            {
                return mAttributeName;
            }
            set
            {
                mAttributeName = value;
            }
        }

        /// <summary>
        /// 値を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
            }
        }
        #endregion プロパティ
    }
}
