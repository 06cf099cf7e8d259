/*
 * Defines the MessagePack layout of revision history: a root object holds comparison attribute
 * strings, revision records, column definitions and compare options. Each record holds cell values
 * typed by an abstract revision-info base, trigger references with an after-change flag, and text
 * snapshots of the netlist and the BOM, the BOM also carrying per-variation copies. Cells and
 * columns both carry the same column-key type. The two abstract bases, for cells and for columns,
 * each list Flexible and Restricted subtypes under Union tags 0 and 1, and only the restricted
 * column adds a fourth slot holding input constraints.
 */
using MessagePack;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using System;
using System.Linq;

namespace Renrano.Data
{
    /// <summary>
    /// リビジョン履歴情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRevisionHistoryV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Version of the whole history; records, columns and options below each carry their own
        /// Version as well.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Each attribute name is wrapped in MessagePackSerializeSchemaStringV1, so every entry
        /// carries a Version next to its text, unlike the plain string arrays in the compare
        /// option.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaStringV1[] mRevisionComparisonAttributes;
        /// <summary>
        /// Records are kept in array order; nothing here sorts them or ties their cell count to the
        /// Columns array.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaRevisionRecordV1[] mRecords;
        /// <summary>
        /// Abstract element type, so each column is written with its Union tag, 0 for flexible and
        /// 1 for restricted, and read back as that subclass.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaAbstractRevisionColumnV1[] mColumns;
        /// <summary>
        /// A single nested object rather than an array; null is written as nil.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaRevisionCompareOptionV1 mCompareOption;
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
        /// リビジョン比較に使用する属性の配列を取得または設定します
        /// </summary>
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaStringV1[] RevisionComparisonAttributes
        {
            get
            {
                // Returns the stored array itself; edits to its elements reach the next
                // serialization without a call to the setter.
                return mRevisionComparisonAttributes;
            }
            set
            {
                mRevisionComparisonAttributes = value;
            }
        }

        /// <summary>
        /// リビジョン情報の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaRevisionRecordV1[] Records
        {
            get
            {
                return mRecords;
            }
            set
            {
                // Keeps the reference as given; a null array is written as nil, which a reader
                // sees differently from an empty array with zero records.
                mRecords = value;
            }
        }

        /// <summary>
        /// カラムの配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public MessagePackSerializeSchemaAbstractRevisionColumnV1[] Columns
        {
            get
            {
                return mColumns;
            }
            set
            {
                mColumns = value;
            }
        }
        
        /// <summary>
        /// 比較の判定条件の情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(4)]
        public MessagePackSerializeSchemaRevisionCompareOptionV1 CompareOption
        {
            get
            {
                return mCompareOption;
            }
            set
            {
                // Replaces the whole option object; no merge with a previous one takes place.
                mCompareOption = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// リビジョン情報｢リビジョンレコード」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaRevisionRecordV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Per-record Version, independent of the history root's Version.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Cells of this record; the element type is abstract, so each cell carries a Union tag
        /// choosing the flexible or restricted subclass.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaAbstractRevisionInfoV1[] mRevisionInfos;
        /// <summary>
        /// Each reference holds its own IsAfter flag, so before-change and after-change references
        /// share this one array.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaTriggerReferenceV1[] mTriggerReferences;
        /// <summary>
        /// Netlist snapshot for this record as one text value, or null when none is stored.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaNetListAsciiV1 mNetList;
        /// <summary>
        /// BOM snapshot for this record, with its variation copies inside it; null is written as
        /// nil.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaBomAsciiV1 mBom;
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
        /// リビジョン情報の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaAbstractRevisionInfoV1[] RevisionInfos
        {
            get
            {
                return mRevisionInfos;
            }
            set
            {
                // Replaces the whole cell array; elements of either subclass may be mixed in it,
                // each written with its own tag.
                mRevisionInfos = value;
            }
        }

        /// <summary>
        /// トリガー参照情報の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaTriggerReferenceV1[] TriggerReferences
        {
            get
            {
                return mTriggerReferences;
            }
            set
            {
                mTriggerReferences = value;
            }
        }

        /// <summary>
        /// ネットリスト情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public MessagePackSerializeSchemaNetListAsciiV1 NetList
        {
            get
            {
                return mNetList;
            }
            set
            {
                mNetList = value;
            }
        }
        
        /// <summary>
        /// BOM情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(4)]
        public MessagePackSerializeSchemaBomAsciiV1 Bom
        {
            get
            {
                return mBom;
            }
            set
            {
                // Stores the nested object by reference, so later edits to it through another
                // holder change this record too.
                mBom = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// リビジョン情報レコードの｢リビジョン情報」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    [MessagePack.Union(0, typeof(MessagePackSerializeSchemaFlexibleRevisionInfoV1))]
    [MessagePack.Union(1, typeof(MessagePackSerializeSchemaRestrictedRevisionInfoV1))]
    public abstract class MessagePackSerializeSchemaAbstractRevisionInfoV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Version of one cell, separate from the record's Version.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Set to Flexible or Restricted by the subclass constructors; the Union tag, not this
        /// string, decides which subclass is created when reading, so the two can differ if Type is
        /// changed by hand.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mType;
        /// <summary>
        /// Nested key naming the column this cell belongs to; the column definitions use the same
        /// key type.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaColumnKeyV1 mColumnKey;
        /// <summary>
        /// Cell content as text for both subclasses; restricted cells get no length or pattern
        /// check in this type.
        /// </summary>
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
        /// リビジョン情報の種類を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string Type
        {
            get
            {
                return mType;
            }
            // Public setter, so deserialization or a caller can overwrite the name assigned in a
            // subclass constructor.
            set
            {
                mType = value;
            }
        }

        /// <summary>
        /// カラムキー情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaColumnKeyV1 ColumnKey
        {
            get
            {
                return mColumnKey;
            }
            set
            {
                mColumnKey = value;
            }
        }

        /// <summary>
        /// 値を取得または設定します。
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
                // Any string is stored, whatever the matching column's MaxTextLength or pattern
                // says; those limits are not applied in this type.
                mValue = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// リビジョン情報レコードの ｢リビジョン情報」の「フレキシブルカラム情報」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaFlexibleRevisionInfoV1 : MessagePackSerializeSchemaAbstractRevisionInfoV1
    {
        /// <summary>
        /// Assigns Type so a newly built cell reports Flexible even before any data is read into
        /// it.
        /// </summary>
        public MessagePackSerializeSchemaFlexibleRevisionInfoV1()
        {
            this.Type = "Flexible";
        }
    }
    /// <summary>
    /// リビジョン情報レコードの ｢リビジョン情報」の「リストリクテッドカラム情報」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRestrictedRevisionInfoV1 : MessagePackSerializeSchemaAbstractRevisionInfoV1
    {
        /// <summary>
        /// Same pattern as the flexible cell, with Type set to Restricted.
        /// </summary>
        public MessagePackSerializeSchemaRestrictedRevisionInfoV1()
        {
            this.Type = "Restricted";
        }
    }

    /// <summary>
    /// リビジョン情報｢リビジョンレコード」の｢トリガー参照情報」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaTriggerReferenceV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Version of this trigger reference alone.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// True marks the after-change reference; false, the default, means it is not the
        /// after-change one.
        /// </summary>
        [MessagePack.IgnoreMember]
        private bool mIsAfter;
        /// <summary>
        /// Wrapped reference value; a null Reference is written as nil rather than as an empty
        /// value.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaReferenceV1 mReference;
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
        /// 変更後の参照情報であるかを取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public bool IsAfter
        {
            get
            {
                return mIsAfter;
            }
            set
            {
                mIsAfter = value;
            }
        }

        /// <summary>
        /// 参照情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaReferenceV1 Reference
        {
            get
            {
                return mReference;
            }
            set
            {
                mReference = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// リビジョン情報｢カラム」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    [MessagePack.Union(0, typeof(MessagePackSerializeSchemaFlexibleRevisionColumnV1))]
    [MessagePack.Union(1, typeof(MessagePackSerializeSchemaRestrictedRevisionColumnV1))]
    public abstract class MessagePackSerializeSchemaAbstractRevisionColumnV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Lookup key of the column; ColumnText is a separate display string, so changing a
        /// column's text leaves its key unchanged.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaColumnKeyV1 mKey;
        /// <summary>
        /// Heading text shown for the column, stored as given with null included.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mColumnText;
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
        /// リビジョン履歴のカラムのKeyを取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public MessagePackSerializeSchemaColumnKeyV1 Key
        {
            get
            {
                return mKey;
            }
            set
            {
                // Stores the nested key object by reference; changing that object afterwards also
                // changes this column's key.
                mKey = value;
            }
        }

        /// <summary>
        /// リビジョン履歴のカラムに表示するテキストを取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string ColumnText
        {
            get
            {
                return mColumnText;
            }
            set
            {
                mColumnText = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// リビジョン情報カラム ｢カラム」の｢フレキシブルカラム」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaFlexibleRevisionColumnV1 : MessagePackSerializeSchemaAbstractRevisionColumnV1
    {
    }

    /// <summary>
    /// リビジョン情報カラム ｢カラム」の｢リストリクテッドカラム」に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRestrictedRevisionColumnV1 : MessagePackSerializeSchemaAbstractRevisionColumnV1
    {
        #region フィールド
        /// <summary>
        /// Sits at Key(3) because the base class already fills Keys 0 to 2; reusing one of those
        /// would clash with a base slot in the same array.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaRestrictedParameterV1 mRestrictedParameter;
        #endregion フィールド

        #region プロパティ
        /// <summary>
        /// 制約情報パラメータを取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public MessagePackSerializeSchemaRestrictedParameterV1 RestrictedParameter
        {
            // Returns null until a parameter object is assigned; none is created by default.
            get
            {
                return mRestrictedParameter;
            }
            set
            {
                // Stores the constraint object by reference; a null value is written as nil in
                // slot 3.
                mRestrictedParameter = value;
            }
        }
        #endregion プロパティ
    }

    /// <summary>
    /// リストリクテットカラムの制約情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRestrictedParameterV1
    {
        #region フィールド
        /// <summary>
        /// This class does not implement ISerializeSchema, yet it keeps its own Version at Key(0)
        /// like the types that do.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// An int with no range check; zero or negative limits are stored as given.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mMaxTextLength;
        /// <summary>
        /// Pattern kept as plain text; it is neither compiled nor validated here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mRestrictedCharactersRegex;
        /// <summary>
        /// Message text for the warning dialog, stored as given with no link to the pattern above.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mRestrictedErrorMessage;
        /// <summary>
        /// Enum stored by its underlying number, so renumbering RestrictedColumnsType changes how
        /// saved constraints are read.
        /// </summary>
        [MessagePack.IgnoreMember]
        private RestrictedColumnsType mRestrictedColumnsType;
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
        /// リストリクテッドカラムで設定された許容文字数を取得または設定します。。
        /// </summary>
        [MessagePack.Key(1)]
        public int MaxTextLength
        {
            get
            {
                return mMaxTextLength;
            }
            set
            {
                mMaxTextLength = value;
            }
        }

        /// <summary>
        /// 入力できる文字の情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string RestrictedCharactersRegex
        {
            get
            {
                return mRestrictedCharactersRegex;
            }
            set
            {
                // Stores the text unchanged, so an empty string and null remain distinct values in
                // the serialized form.
                mRestrictedCharactersRegex = value;
            }
        }

        /// <summary>
        /// ダイアログに表示する指定された文字を含んでいる警告文を取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public string RestrictedErrorMessage
        {
            get
            {
                return mRestrictedErrorMessage;
            }
            set
            {
                mRestrictedErrorMessage = value;
            }
        }

        /// <summary>
        /// リストリクテッドカラムの種類を取得または設定します。
        /// </summary>
        [MessagePack.Key(4)]
        public RestrictedColumnsType RestrictedColumnsType
        {
            get
            {
                return mRestrictedColumnsType;
            }
            set
            {
                // Any value of the enum's underlying type can be stored, including numbers with no
                // named member.
                mRestrictedColumnsType = value;
            }
        }
        #endregion プロパティ
    }

    /// <summary>
    /// ネットリスト情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNetListAsciiV1 : ISerializeSchema
    {
        #region フィールド
        /// <summary>
        /// Version of the netlist snapshot alone.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Whole netlist in one text value rather than structured rows; its layout is not parsed
        /// here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mAsciiData;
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
        /// ネットリストをAsciiに変換した情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string AsciiData
        {
            get
            {
                return mAsciiData;
            }
            set
            {
                // Stores the text unchanged; no character check is applied here.
                mAsciiData = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// BOM情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaBomAsciiV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// BOM text held as one string, kept apart from the per-variation copies below.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mAsciiData;
        /// <summary>
        /// One entry per variation, each pairing its own text with a VariationName; the array may
        /// be null or empty.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaVariationBomAsciiV1[] mVariationBoms;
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
        /// BOMをAsciiに変換した情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string AsciiData
        {
            get
            {
                return mAsciiData;
            }
            set
            {
                mAsciiData = value;
            }
        }

        /// <summary>
        /// バリエーションに応じたBOMの情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public MessagePackSerializeSchemaVariationBomAsciiV1[] VariationBoms
        {
            get
            {
                return mVariationBoms;
            }
            set
            {
                mVariationBoms = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// バリエーションに応じたBOM情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariationBomAsciiV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        [MessagePack.IgnoreMember]
        private string mAsciiData;
        /// <summary>
        /// No uniqueness check; two entries may carry the same variation name.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mVariationName;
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
        /// バリエーションされたBOMをAsciiに変換した情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string AsciiData
        {
            get
            {
                return mAsciiData;
            }
            set
            {
                mAsciiData = value;
            }
        }

        /// <summary>
        /// バリエーション名を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string VariationName
        {
            get
            {
                return mVariationName;
            }
            set
            {
                mVariationName = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// リビジョン情報カラムキーに関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaColumnKeyV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// The key string itself; how equality or case is handled when keys are matched is not
        /// decided in this type.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mKey;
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
        /// リビジョン履歴のカラムの引き当て用キーを取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string Key
        {
            get
            {
                return mKey;
            }
            set
            {
                mKey = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// リビジョン参照情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaReferenceV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Attribute value used as the reference, held as text.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mReferenceValue;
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
        /// リビジョン参照として属性値を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string ReferenceValue
        {
            get
            {
                return mReferenceValue;
            }
            set
            {
                mReferenceValue = value;
            }
        }
        #endregion インタフェースの実装
    }

    /// <summary>
    /// 文字列情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaStringV1 : ISerializeSchema
    {
        #region フィールド
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// A single string value wrapped so that it carries a Version beside it.
        /// </summary>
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
        /// 文字列情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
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
    /// リビジョン比較オプション情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaRevisionCompareOptionV1
    {
        #region フィールド
        /// <summary>
        /// Like MessagePackSerializeSchemaRestrictedParameterV1, this class does not implement
        /// ISerializeSchema but keeps a Version at Key(0).
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Plain string arrays, unlike RevisionComparisonAttributes on the history root, which
        /// wraps each name in MessagePackSerializeSchemaStringV1.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string[] mCompareKeyAttributes;
        /// <summary>
        /// Attributes that were inspected for differences; no overlap check against
        /// CompareKeyAttributes happens here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string[] mCompareTargetAttributes;
        /// <summary>
        /// Uses the same key type as the columns; nothing here checks that a column with this key
        /// exists in Columns.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaColumnKeyV1 mRevisionMarkColumnKey;
        /// <summary>
        /// Per-attribute difference entries; the array order is kept as written.
        /// </summary>
        [MessagePack.IgnoreMember]
        private MessagePackSerializeSchemaDiffAttributeV1[] mDiffAttributes;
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
        /// 比較に使用した比較キー属性の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(1)]
        public string[] CompareKeyAttributes
        {
            get
            {
                return mCompareKeyAttributes;
            }
            set
            {
                // Stores the array reference; null and empty arrays stay distinct in the
                // serialized form.
                mCompareKeyAttributes = value;
            }
        }

        /// <summary>
        /// 比較対象として検査された属性の配列を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string[] CompareTargetAttributes
        {
            get
            {
                return mCompareTargetAttributes;
            }
            set
            {
                mCompareTargetAttributes = value;
            }
        }

        /// <summary>
        /// 差分比較の結果を記録するのに必要なカラムのKeyを取得または設定します。
        /// </summary>
        [MessagePack.Key(3)]
        public MessagePackSerializeSchemaColumnKeyV1 RevisionMarkColumnKey
        {
            get
            {
                return mRevisionMarkColumnKey;
            }
            set
            {
                // Stores the nested key by reference; if a column holds this same instance, edits
                // to it show in both places.
                mRevisionMarkColumnKey = value;
            }
        }

        /// <summary>
        /// 差分属性情報を取得または設定します。
        /// </summary>
        [MessagePack.Key(4)]
        public MessagePackSerializeSchemaDiffAttributeV1[] DiffAttributes
        {
            get
            {
                return mDiffAttributes;
            }
            set
            {
                mDiffAttributes = value;
            }
        }
        #endregion プロパティ
    }

    /// <summary>
    /// 差分属性情報に関するMessagePack用シリアライザクラスです。
    /// </summary>
    [MessagePack.MessagePackObject(false)]
    public class MessagePackSerializeSchemaDiffAttributeV1
    {
        #region フィールド
        /// <summary>
        /// This class does not implement ISerializeSchema either; its Version at Key(0) is kept the
        /// same way.
        /// </summary>
        [MessagePack.IgnoreMember]
        private int mVersion;
        /// <summary>
        /// Name of the differing attribute; duplicates in DiffAttributes are not detected here.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mAttributeName;
        /// <summary>
        /// Free-form kind string; unlike the Type on the two union bases, no constructor assigns
        /// it, so it stays null until set.
        /// </summary>
        [MessagePack.IgnoreMember]
        private string mType;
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
        /// 差分属性名を取得または設定します。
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
        /// 差分属性種別を取得または設定します。
        /// </summary>
        [MessagePack.Key(2)]
        public string Type
        {
            get
            {
                return mType;
            }
            set
            {
                // Stores any string as given; no union or subclass is tied to this value.
                mType = value;
            }
        }
        #endregion プロパティ
    }
}
