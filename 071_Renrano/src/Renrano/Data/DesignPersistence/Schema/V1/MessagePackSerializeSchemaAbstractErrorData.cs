/*
 * Lays out rule-check results for MessagePack. The abstract error class is a union over tags 0 to
 * 3 and owns keys 1 to 4. The SOLDAFEN, DRC and FRC result classes each add their own fields from
 * key 5, and fields with the same name land on different keys or types in each class. The
 * dictionary class gathers, for each of the three checks, an array of results read back through
 * the union, status visibility flags, a deleted count, a notice and an update date. After those
 * come the settings of the combined rule-check view.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    //ErrorData
    //エラーデータ格納用クラスの抽象クラス
    [global::MessagePack.MessagePackObject]
    [global::MessagePack.Union(0, typeof(MessagePackSerializeSchemaFrcErrorData))]
    [global::MessagePack.Union(1, typeof(MessagePackSerializeSchemaSoldafenErrorData))]
    [global::MessagePack.Union(2, typeof(MessagePackSerializeSchemaDrcErrorData))]
    [global::MessagePack.Union(3, typeof(MessagePackSerializeSchemaConcreteAbstractErrorData))]
    public abstract class MessagePackSerializeSchemaAbstractErrorData : MessagePackSerializeSchemaDataSerializableObject
    {
        /// <summary>
        /// Keys 1 to 4 are written for every subclass, so each derived class numbers its own fields
        /// from 5.
        /// </summary>
        [global::MessagePack.Key(1)]
        public bool IsPast { get; set; } //trueだとグレーアウト

        [global::MessagePack.Key(2)]
        public string ErrorType { get; set; } //エラータイプ(FRC,SOLDAFEN,DRC)で検出されたエラー項目の名前や種類のこと

        [global::MessagePack.Key(3)]
        public int Index { get; set; } //元Renranoにおけるエラーデータの格納indexと思われる

        [global::MessagePack.Key(4)]
        public DateTime ErrorDate { get; set; } //エラーを検出した日付
    }

    /// <summary>
    /// Carries only the base fields, so an error with no check-specific data can be stored under
    /// tag 3, since the abstract class cannot be built on read.
    /// </summary>
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAbstractErrorData : MessagePackSerializeSchemaAbstractErrorData
    {
        //ErrorDataのConcrete

    }

    /// <summary>
    /// Design-rule results keep MeasuredValue and SettingValue as nullable longs, while the SOLDAFEN
    /// class has no such fields and the FRC class stores them as strings; the three layouts are not
    /// interchangeable under the same keys.
    /// </summary>
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaDrcErrorData : MessagePackSerializeSchemaAbstractErrorData
    {
        /// <summary>
        /// The check-specific part starts here; keys 5 to 8 mean the same in all three result
        /// classes, and the layouts diverge from key 9.
        /// </summary>
        [global::MessagePack.Key(5)]
        public List<System.Drawing.PointL> ErrorPoints { get; set; }

        [global::MessagePack.Key(6)]
        public string CheckType { get; set; } //違反規定の項目名

        [global::MessagePack.Key(7)]
        public string Target1 { get; set; } //エラー対象1

        [global::MessagePack.Key(8)]
        public string Target2 { get; set; } //エラー対象2

        /// <summary>
        /// Nullable, so a missing measurement is written as nil rather than as zero, and readers
        /// must handle null.
        /// </summary>
        [global::MessagePack.Key(9)]
        public long? MeasuredValue { get; set; } //測定値

        [global::MessagePack.Key(10)]
        public long? SettingValue { get; set; } //設定値

        /// <summary>
        /// Sheet sits at key 11 here and in the FRC class, but at key 9 in the SOLDAFEN class.
        /// </summary>
        [global::MessagePack.Key(11)]
        public string Sheet { get; set; } //基板シートの場所

        [global::MessagePack.Key(12)]
        public string Address { get; set; } //パネルシートの場所

        [global::MessagePack.Key(13)]
        public string StatusType { get; set; } //対応状況

        [global::MessagePack.Key(14)]
        public string Comment { get; set; } //コメント

        [global::MessagePack.Key(15)]
        public string Approver { get; set; } //承認者
    }

    /// <summary>
    /// Has two fewer fields than the DRC and FRC classes, so its keys stop at 13 instead of 15.
    /// </summary>
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaSoldafenErrorData : MessagePackSerializeSchemaAbstractErrorData
    {
        [global::MessagePack.Key(5)]
        public List<System.Drawing.PointL> ErrorPoints { get; set; }

        [global::MessagePack.Key(6)]
        public string CheckType { get; set; } //違反規定の項目名

        [global::MessagePack.Key(7)]
        public string Target1 { get; set; } //エラー対象1

        [global::MessagePack.Key(8)]
        public string Target2 { get; set; } //エラー対象2

        /// <summary>
        /// Key 9 holds this string, where the DRC class stores a nullable long measured value, so
        /// decoding depends on the union tag.
        /// </summary>
        [global::MessagePack.Key(9)]
        public string Sheet { get; set; } //回路図シートの場所

        [global::MessagePack.Key(10)]
        public string Address { get; set; } //パネルシートの場所
        [global::MessagePack.Key(11)]
        public string StatusType { get; set; } //対応状況

        [global::MessagePack.Key(12)]
        public string Comment { get; set; } //コメント

        [global::MessagePack.Key(13)]
        public string Approver { get; set; } //承認者
    }

    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaFrcErrorData : MessagePackSerializeSchemaAbstractErrorData
    {
        /// <summary>
        /// Keys match the DRC class one for one; only keys 9 and 10 differ in type.
        /// </summary>
        [global::MessagePack.Key(5)]
        public List<System.Drawing.PointL> ErrorPoints { get; set; }

        [global::MessagePack.Key(6)]
        public string CheckType { get; set; } //違反規定の項目名

        [global::MessagePack.Key(7)]
        public string Target1 { get; set; } //エラー対象1

        [global::MessagePack.Key(8)]
        public string Target2 { get; set; } //エラー対象2

        /// <summary>
        /// Kept as a string, so no numeric conversion happens on read or write.
        /// </summary>
        [global::MessagePack.Key(9)]
        public string MeasuredValue { get; set; } //測定値

        [global::MessagePack.Key(10)]
        public string SettingValue { get; set; } //設定値

        [global::MessagePack.Key(11)]
        public string Sheet { get; set; } //基板シートの場所

        [global::MessagePack.Key(12)]
        public string Address { get; set; } //パネルシートの場所

        [global::MessagePack.Key(13)]
        public string StatusType { get; set; } //対応状況

        [global::MessagePack.Key(14)]
        public string Comment { get; set; } //コメント

        [global::MessagePack.Key(15)]
        public string Approver { get; set; } //承認者
    }

    //ErrorDataDictionary
    //Dictionaryの派生型で、キーにとりうるDisplayErrorTypeに応じたErrorDataを格納する
    [global::MessagePack.MessagePackObject]
    public class MessagePackSerializeSchemaErrorDataDictionary : MessagePackSerializeSchemaDataSerializableObject
    {
        /// <summary>
        /// The same eleven fields repeat for SOLDAFEN (keys 1 to 10), DRC (11 to 20) and FRC (21 to 30),
        /// then the combined rule-check view takes 31 to 43; adding a field to one group must not
        /// shift keys in another.
        /// </summary>
        [global::MessagePack.Key(1)]
        public object SoldafenObject { get; set; }

        /// <summary>
        /// Elements are read through the error-data union, so each entry keeps its own concrete
        /// type rather than being forced to the SOLDAFEN class.
        /// </summary>
        [global::MessagePack.Key(2)]
        public MessagePackSerializeSchemaAbstractErrorData[] SoldafenErrorDatas { get; set; }

        /// <summary>
        /// Each visibility flag pairs with one status category, and the same five flags repeat for
        /// the DRC, FRC and combined views.
        /// </summary>
        [global::MessagePack.Key(3)]
        public bool SoldafenIsVisibleApproved { get; set; }

        [global::MessagePack.Key(4)]
        public bool SoldafenIsVisibleUnsupported { get; set; }

        [global::MessagePack.Key(5)]
        public bool SoldafenIsVisibleFalsePositive { get; set; }

        [global::MessagePack.Key(6)]
        public bool SoldafenIsVisibleRevisionRequest { get; set; }

        [global::MessagePack.Key(7)]
        public bool SoldafenIsVisibleFixed { get; set; }

        /// <summary>
        /// A separate int stored beside the array; nothing in the schema ties it to the array's
        /// length.
        /// </summary>
        [global::MessagePack.Key(8)]
        public int SoldafenDeletedCount { get; set; }

        [global::MessagePack.Key(9)]
        public string SoldafenNotice { get; set; }

        /// <summary>
        /// A DateTime has no null state, so an unset date reads back as the default value rather
        /// than as missing.
        /// </summary>
        [global::MessagePack.Key(10)]
        public DateTime SoldafenUpdateDate { get; set; }

        /// <summary>
        /// Typed as object, so this schema does not fix its shape; each check group has one such
        /// slot at its first key.
        /// </summary>
        [global::MessagePack.Key(11)]
        public object DrcObject { get; set; }

        /// <summary>
        /// Like the SOLDAFEN array, entries pass through the error-data union, and nothing here
        /// limits them to the DRC class.
        /// </summary>
        [global::MessagePack.Key(12)]
        public MessagePackSerializeSchemaAbstractErrorData[] DrcErrorDatas { get; set; }

        [global::MessagePack.Key(13)]
        public bool DrcIsVisibleApproved { get; set; }

        [global::MessagePack.Key(14)]
        public bool DrcIsVisibleUnsupported { get; set; }

        [global::MessagePack.Key(15)]
        public bool DrcIsVisibleFalsePositive { get; set; }

        [global::MessagePack.Key(16)]
        public bool DrcIsVisibleRevisionRequest { get; set; }

        [global::MessagePack.Key(17)]
        public bool DrcIsVisibleFixed { get; set; }

        [global::MessagePack.Key(18)]
        public int DrcDeletedCount { get; set; }

        [global::MessagePack.Key(19)]
        public string DrcNotice { get; set; }

        [global::MessagePack.Key(20)]
        public DateTime DrcUpdateDate { get; set; }

        [global::MessagePack.Key(21)]
        public object FrcObject { get; set; }

        /// <summary>
        /// The same union-typed array as keys 2 and 12.
        /// </summary>
        [global::MessagePack.Key(22)]
        public MessagePackSerializeSchemaAbstractErrorData[] FrcErrorDatas { get; set; }

        [global::MessagePack.Key(23)]
        public bool FrcIsVisibleApproved { get; set; }

        [global::MessagePack.Key(24)]
        public bool FrcIsVisibleUnsupported { get; set; }

        [global::MessagePack.Key(25)]
        public bool FrcIsVisibleFalsePositive { get; set; }

        [global::MessagePack.Key(26)]
        public bool FrcIsVisibleRevisionRequest { get; set; }

        [global::MessagePack.Key(27)]
        public bool FrcIsVisibleFixed { get; set; }

        [global::MessagePack.Key(28)]
        public int FrcDeletedCount { get; set; }

        [global::MessagePack.Key(29)]
        public string FrcNotice { get; set; }

        [global::MessagePack.Key(30)]
        public DateTime FrcUpdateDate { get; set; }

        /// <summary>
        /// Begins the combined view, which unlike the three groups above has no result array,
        /// notice or deleted count.
        /// </summary>
        [global::MessagePack.Key(31)]
        public object rule_check { get; set; }

        /// <summary>
        /// Two severity flags, followed by one flag per check type at keys 34 to 36.
        /// </summary>
        [global::MessagePack.Key(32)]
        public bool RcShowError { get; set; }

        [global::MessagePack.Key(33)]
        public bool RcShowWarning { get; set; }

        [global::MessagePack.Key(34)]
        public bool RcShowSOLDAFEN { get; set; }

        [global::MessagePack.Key(35)]
        public bool RcShowDRC { get; set; }

        [global::MessagePack.Key(36)]
        public bool RcShowFRC { get; set; }

        /// <summary>
        /// The five status flags repeat the pattern of each check group.
        /// </summary>
        [global::MessagePack.Key(37)]
        public bool RcIsVisibleApproved { get; set; }

        [global::MessagePack.Key(38)]
        public bool RcIsVisibleUnsupported { get; set; }

        [global::MessagePack.Key(39)]
        public bool RcIsVisibleFalsePositive { get; set; }
        [global::MessagePack.Key(40)]
        public bool RcIsVisibleRevisionRequest { get; set; }

        [global::MessagePack.Key(41)]
        public bool RcIsVisibleFixed { get; set; }

        [global::MessagePack.Key(42)]
        public DateTime RcUpdateDate { get; set; }

        /// <summary>
        /// A nested object rather than the filter text itself, so a null here and an empty filter
        /// string are different states.
        /// </summary>
        [global::MessagePack.Key(43)]
        public MessagePackSerializeSchemaRcViewFilter RcViewFilters { get; set; }
    }
}
