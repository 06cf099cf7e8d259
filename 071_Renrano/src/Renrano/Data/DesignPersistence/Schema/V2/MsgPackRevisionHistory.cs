/*
 * Describes the MessagePack form of revision history settings. These cover comparison attributes,
 * the revision records, the column definitions and the compare options. Each record holds revision
 * values, trigger references, and netlist and BOM text captured at some point. Revision values and
 * columns are held through abstract types whose Union lists tag each element with key 0 for the
 * flexible subclass or 1 for the restricted one, and a reader rebuilds the subclass from that key.
 * Key numbers are array positions and must stay fixed for data already written.
 */
using Renrano.Data.Interface;
using MessagePack;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    /// <summary>
    /// 改訂管理設定情報
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingRevisionHistory, 2)]
    public class MessagePackSerializeSchemaRevisionHistory : ISerializeSchema
    {
        /// <summary>
        /// No code in this file sets Version in any class, so it writes 0 unless the caller assigns
        /// it.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 改訂比較設定
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaString[] RevisionComparisonAttributes { get; set; }
        /// <summary>
        /// 改訂記録
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaRevisionRecord[] Records { get; set; }
        /// <summary>
        /// 列
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaAbstractRevisionColumn[] Columns { get; set; }
        /// <summary>
        /// 比較設定
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaRevisionCompareOption CompareOption { get; set; }
    }

    /// <summary>
    /// 改訂記録
    /// </summary>
    [MessagePackObject]

    public class MessagePackSerializeSchemaRevisionRecord : ISerializeSchema
    {
        /// <summary>
        /// The NetList and Bom snapshots are plain text wrappers. When either is null it is written
        /// as nil, and a reader gets null back.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 改訂記録の内容
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaAbstractRevisionInfo[] RevisionInfos { get; set; }
        /// <summary>
        /// 改訂記録を生成したトリガーを参照
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaTriggerReference[] TriggerReferences { get; set; }
        /// <summary>
        /// 任意時点でのNetListの内容
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaNetListAscii NetList { get; set; }
        /// <summary>
        /// 任意時点でのBOMの内容
        /// </summary>

        [Key(4)]
        public MessagePackSerializeSchemaBomAscii Bom { get; set; }
    }

    /// <summary>
    /// 改訂記録の内容
    /// </summary>
    [Union(0, typeof(MessagePackSerializeSchemaFlexibleRevisionInfo))]
    [Union(1, typeof(MessagePackSerializeSchemaRestrictedRevisionInfo))]
    [MessagePackObject]
    public abstract class MessagePackSerializeSchemaAbstractRevisionInfo : ISerializeSchema
    {
        /// <summary>
        /// Type repeats what the union key already encodes. The subclass constructors set it to a
        /// fixed string, but when reading through this base type only the union key decides which
        /// class is built.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// シリアライズするときに基底クラスから派生クラスを区別するために共通して持たせるプロパティ
        /// </summary>
        [Key(1)]
        public string Type { get; set; }
        /// <summary>
        /// 列の参照
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaColumnKey ColumnKey { get; set; }
        /// <summary>
        /// 値
        /// </summary>
        [Key(3)]
        public string Value { get; set; }
    }
    /// <summary>
    /// 自由度のある改訂記録情報 
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFlexibleRevisionInfo : 
        MessagePackSerializeSchemaAbstractRevisionInfo
    {
        public MessagePackSerializeSchemaFlexibleRevisionInfo()
        {
            // Setting Type in the constructor gives each flexible value created in code its
            // "Flexible" string without the caller assigning it.
            Type = "Flexible";
        }
    }
    /// <summary>
    /// 自由度のない改訂記録情報
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRestrictedRevisionInfo : 
        MessagePackSerializeSchemaAbstractRevisionInfo
    {
        public MessagePackSerializeSchemaRestrictedRevisionInfo()
        {
            // This follows the same pattern with "Restricted". A caller that overwrites Type after
            // construction can make it disagree with the union key.
            Type = "Restricted";
        }
    }
    /// <summary>
    /// トリガーを参照
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaTriggerReference : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 基準ビュー参照 
        /// </summary>
        [Key(1)]
        public string Reference { get; set; }
    }
    /// <summary>
    /// 改訂管理の列
    /// </summary>
    [Union(0, typeof(MessagePackSerializeSchemaFlexibleRevisionColumn))]
    [Union(1,typeof(MessagePackSerializeSchemaRestrictedRevisionColumn))]
    [MessagePackObject]
    public abstract class MessagePackSerializeSchemaAbstractRevisionColumn : ISerializeSchema
    {
        /// <summary>
        /// Both column subclasses share Key and ColumnText. Only the restricted one adds a member,
        /// at key 3, so a flexible column's array ends at key 2.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 基準ビューの列への参照
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaColumnKey Key { get; set; }
        /// <summary>
        /// 自由度のある列のテキスト 
        /// </summary>
        [Key(2)]
        public string ColumnText { get; set; }
    }

    /// <summary>
    /// 自由度のある列
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFlexibleRevisionColumn :
        MessagePackSerializeSchemaAbstractRevisionColumn
    {

    }

    /// <summary>
    /// 自由度のない列
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRestrictedRevisionColumn :
        MessagePackSerializeSchemaAbstractRevisionColumn
    {
        /// <summary>
        /// 選択クラスに対するRestrictedParameter列の制約値
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaRestrictedParameter RestrictedParameter { get; set; }
    }
    /// <summary>
    ///  RestrictedRevisionColumn列の制約値
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRestrictedParameter
    {
        /// <summary>
        /// MaxTextLength is 0 when unset, and nothing in this class checks it or the regex. The
        /// RestrictedColumnsType enum at key 4 is written by default as its underlying integer, so
        /// renumbering or reordering that enum's members changes what stored data means.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 最大文字数 
        /// </summary>
        [Key(1)]
        public int MaxTextLength { get; set; }
        /// <summary>
        /// 制約文字を表わす正規表現 
        /// </summary>
        [Key(2)]
        public string RestrictedCharactersRegex { get; set; }
        /// <summary>
        /// 制約を満たさないとき表示するエラーメッセージ 
        /// </summary>
        [Key(3)]
        public string RestrictedErrorMessage { get; set; }
        /// <summary>
        ///  対象列の種別 
        /// </summary>
        [Key(4)]
        public RestrictedColumnsType RestrictedColumnsType { get; set; }
    }

    /// <summary>
    /// 改訂記録の任意時点でのNetListの内容
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaNetListAscii : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// NetListのアスキーデータ
        /// </summary>
        [Key(1)]
        public string AsciiData { get; set; }
    }

    /// <summary>
    /// 改訂記録の任意時点でのBOMの内容
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBomAscii : ISerializeSchema
    {
        /// <summary>
        /// The main BOM text is at key 1, and each variation element holds its own text and name.
        /// An empty VariationBoms array is written as an empty array, but a null one is written as
        /// nil.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// BOMのアスキーデータ
        /// </summary>
        [Key(1)]
        public string AsciiData { get; set; }
        /// <summary>
        /// バリエーションBOMのアスキーデータ
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaVariationBomAscii[] VariationBoms { get; set; }
    }

    /// <summary>
    /// 改訂記録の任意時点でのバリエーションBOMの内容
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaVariationBomAscii : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// BOMのアスキーデータ
        /// </summary>
        [Key(1)]
        public string AsciiData { get; set; }
        /// <summary>
        /// バリエーション名
        /// </summary>
        [Key(2)]
        public string VariationName { get; set; }
    }

    /// <summary>
    /// 列の参照
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaColumnKey : ISerializeSchema
    {
        /// <summary>
        /// The column reference is an object rather than a bare string, so it carries its own
        /// Version slot and is written as a two-element array.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 列の識別子 
        /// </summary>
        [Key(1)]
        public string Key { get; set; }
    }
    /// <summary>
    /// 追加のstring目的で定義したクラス
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaString : ISerializeSchema
    {
        /// <summary>
        /// Wrapping one string with a Version makes the history's comparison attribute list an
        /// array of two-element arrays rather than a list of plain strings.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string Value { get; set; }
    }
    /// <summary>
    /// 改訂履歴管理の比較オプション
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRevisionCompareOption
    {
        /// <summary>
        /// The key and target attribute lists are bare string arrays. RevisionMarkColumnKey and
        /// DiffAttributes instead use objects that each carry their own Version slot.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// Key属性
        /// </summary>
        [Key(1)]
        public string[] CompareKeyAttributes { get; set; }
        /// <summary>
        /// 比較対象属性
        /// </summary>
        [Key(2)]
        public string[] CompareTargetAttributes { get; set; }
        /// <summary>
        /// 改訂マークを描画する列
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaColumnKey RevisionMarkColumnKey { get; set; }
        /// <summary>
        /// Diff属性
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaDiffAttribute[] DiffAttributes { get; set; }
    }
    /// <summary>
    /// 改訂管理のDiff属性設定
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDiffAttribute
    {
        /// <summary>
        /// Type here is a plain string left to the caller; unlike the revision value classes, no
        /// constructor fills it.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 属性名
        /// </summary>
        [Key(1)]
        public string AttributeName { get; set; }
        /// <summary>
        /// 属性の型
        /// </summary>
        [Key(2)]
        public string Type { get; set; }
    }
}
