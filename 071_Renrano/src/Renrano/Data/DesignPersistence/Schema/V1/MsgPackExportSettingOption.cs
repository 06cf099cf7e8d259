/*
 * Defines the MessagePack shapes for export options, a container for cloneable entity data, and
 * batch print lists and sets. Every class uses integer Key attributes, so an instance is written
 * as an array in which each key number is a slot position. Renumbering a key, or reusing a number,
 * makes data already written read into the wrong member. A batch print set holds its items through
 * the abstract print setting type. Its Union list writes each item as a pair of union key and
 * body, and on reading uses that key to rebuild the concrete subclass.
 */
using Renrano.Data.Interface;
using MessagePack;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// 出力オプション(交換データ)
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSettingOption : ISerializeSchema
    {
        /// <summary>
        /// Version is a plain int with no initializer, so an instance built in code writes 0 here
        /// unless the caller sets it.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// プレビューにTIFF形式を使用
        /// </summary>
        [Key(1)]
        public bool UseTiffPreview { get; set; }


        /// <summary>
        /// zipに圧縮する
        /// </summary>
        [Key(2)]
        public bool IsCompressZip { get; set; }
    }

    /// <summary>
    /// 出力オプション(交換データ)
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbDsn, 1)]
    public class MessagePackSerializeSchemaExportPcbDsnOption : ExportSettingDetailBase
    {
        /// <summary>
        /// The PCB DSN export keeps its settings in a nested option object at key 1. A null here is
        /// written as nil and read back as null, so readers must allow for no option being present.
        /// A new member must take a key number that no class in the base chain already uses.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするための回路図LTspice用NetListの出力オプションクラス
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchLTspiceNetList, 1)]
    public class MessagePackSerializeSchemaExportSchematicsLTspiceNetListOption : ExportSettingDetailBase
    {
        /// <summary>
        /// This uses the same nested option type and key as the PCB DSN option, so both write an
        /// identical option body and differ only in the class that holds it.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// RenranoTypeに含まれるIClonableEntityの実装に対して使用する
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackClonableEntity, 1)]
    public class MessagePackSerializeSchemaDataClonableEntity : MessagePackSerializeSchemaDataSerializableObject
    {
        /// <summary>
        /// PCBのIClonableEntityを実装したデータの要素
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPcbEntity[] AnyPcbEntities { get; set; }
        /// <summary>
        /// Keys 1 to 5 are independent slots, and an unused reference slot stays null and is
        /// written as nil. For example, a record that holds only AnyBinary still writes nil for
        /// each of keys 1 to 4 before it.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaEntity[] AnyWebEntities { get; set; }
        /// <summary>
        /// IClonableEntityを実装したデータの要素
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaDataEntity AnyEntity { get; set; }
        /// <summary>
        /// IClonableEntityを実装したデータのコレクション
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaDataEntity[] AnyEntities { get; set; }
        /// <summary>
        /// IClonableEntityを実装したデータのバイナリ
        /// </summary>
        [Key(5)]
        public byte[] AnyBinary { get; set; }
    }




    /// <summary>
    /// One row of a batch print list, made of a sub item type, an output name and a checked flag.
    /// IsChecked is false unless set, so a row created in code is written as unchecked.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchPrintDataItem : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string SubItemType { get; set; }
        [Key(2)]
        public string OutputName { get; set; }
        [Key(3)]
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Pairs an output directory with its item rows. Items is declared with one concrete class, so
    /// each element is written as its body alone, without the union key used by the batch print set
    /// below.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchPrintData : 
        MessagePackSerializeSchemaDataSerializableObject
    {
        [Key(1)]
        public string OutputDir { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaBatchPrintDataItem[] Items { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// 印刷設定のクラスに対して使用する
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaSOLDAFENReportPrintSetting))]
    [Union(1, typeof(MessagePackSerializeSchemaDRCReportPrintSetting))]
    [Union(2, typeof(MessagePackSerializeSchemaNetlistPrintSetting))]
    [Union(3, typeof(MessagePackSerializeSchemaPcbNetlistPrintSetting))]
    [Union(4, typeof(MessagePackSerializeSchemaBomPrintSetting))]
    [Union(5, typeof(MessagePackSerializeSchemaSchBomPrintSetting))]
    [Union(6, typeof(MessagePackSerializeSchemaPcbBomPrintSetting))]
    [Union(7, typeof(MessagePackSerializeSchemaSchSheetPrintSetting))]
    [Union(8, typeof(MessagePackSerializeSchemaPcbExportPrintSetting))]
    [Union(9, typeof(MessagePackSerializeSchemaGerberPrintSetting))]
    [Union(10, typeof(MessagePackSerializeSchemaGerberExportPrintSetting))]
    [Union(11, typeof(MessagePackSerializeSchemaNCDrillPrintSetting))]
    [Union(12, typeof(MessagePackSerializeSchemaExportNCDrillChartPrintSetting))]
    [Union(13, typeof(MessagePackSerializeSchemaOdbPrintSetting))]
    [Union(14, typeof(MessagePackSerializeSchemaIPCPrintSetting))]
    [Union(15, typeof(MessagePackSerializeSchemaPartCoordinatePrintSetting))]
    [Union(16, typeof(MessagePackSerializeSchemaConcreteAbstractPrintSetting))]
    public abstract class MessagePackSerializeSchemaAbstractPrintSetting : MessagePackSerializeSchemaDataSerializableObject
    {
        /// <summary>
        /// 出力名
        /// </summary> 
        [Key(1)]
        public string OutputName { get; set; }
        /// <summary>
        /// チェックされているか
        /// </summary> 
        [Key(2)]
        public bool IsChecked { get; set; }
    }
    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// AbstractPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAbstractPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {

    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス 
    /// PartCoordinatePrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPartCoordinatePrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        /// <summary>
        /// The part coordinate, IPC, ODB, NC drill, Gerber and BOM settings each add only
        /// UseProjectSetting at key 3, and it is false unless set.
        /// </summary>
        [Key(3)]
        public bool UseProjectSetting { get; set; }
    }


    /// <summary>
    /// MessagePackでシリアライズするためのクラス 
    /// IPCPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaIPCPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        [Key(3)]
        public bool UseProjectSetting { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// OdbPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaOdbPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        [Key(3)]
        public bool UseProjectSetting { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// NCDrillPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaNCDrillPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        [Key(3)]
        public bool UseProjectSetting { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// GerberExportPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaGerberExportPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        /// <summary>
        /// The Gerber export and schematic sheet settings add only PrinterNo at key 3. It is an int
        /// that is 0 unless set, and nothing here checks its range.
        /// </summary>
        [Key(3)]
        public int PrinterNo { get; set; }
    }

    /// <summary>
    /// This class is written under union key 9, apart from the Gerber export setting at key 10, so
    /// the two round-trip as distinct types within the same Items array.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaGerberPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        [Key(3)]
        public bool UseProjectSetting { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// PcbExportPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbExportPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        /// <summary>
        /// This is the only print setting with two members of its own: PrinterNo at key 3, then
        /// UseProjectSetting at key 4.
        /// </summary>
        [Key(3)]
        public int PrinterNo { get; set; }
        [Key(4)]
        public bool UseProjectSetting { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// SchSheetPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchSheetPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        [Key(3)]
        public int PrinterNo { get; set; }
    }

    /// <summary>
    /// This BOM setting is concrete and is itself listed under union key 4, while its two
    /// subclasses below have keys 6 and 5.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBomPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        [Key(3)]
        public bool UseProjectSetting { get; set; }
    }
    /// <summary>
    /// This class adds no members. The union picks the key from the runtime type, so an item of
    /// this class is written with key 6 and read back as this class, not as the plain BOM setting.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbBomPrintSetting : MessagePackSerializeSchemaBomPrintSetting
    {

    }
    /// <summary>
    /// Like the PCB BOM subclass, this adds nothing and differs from its base only by its own union
    /// key, 5.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSchBomPrintSetting : MessagePackSerializeSchemaBomPrintSetting
    {

    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// PcbNetlistPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbNetlistPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        /// <summary>
        /// The netlist and PCB netlist settings have the same three strings at keys 3 to 5, so
        /// their bodies share one layout and are told apart only by union keys 2 and 3.
        /// </summary>
        [Key(3)]
        public string NetlistType { get; set; }
        [Key(4)]
        public string PartsName { get; set; } 
        [Key(5)]
        public string ValueName { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// NetlistPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaNetlistPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {
        [Key(3)]
        public string NetlistType { get; set; }
        [Key(4)]
        public string PartsName { get; set; } 
        [Key(5)]
        public string ValueName { get; set; }
    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス
    /// DRCReportPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDRCReportPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {

    }

    /// <summary>
    /// MessagePackでシリアライズするためのクラス 
    /// SOLDAFENReportPrintSettingに対して使用する
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSOLDAFENReportPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting 
    {

    }

    /// <summary>
    /// A named batch print set. Items is declared with the abstract print setting type, so each
    /// element is written with its union key: a schematic sheet setting is tagged 7 and a PCB
    /// export setting 8, and reading rebuilds each element as that class. A subclass that is not in
    /// the union list has no key to be written under.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchPrintSetting : 
        MessagePackSerializeSchemaDataSerializableObject
    {
        /// <summary>
        /// セット名
        /// </summary>
        [Key(1)]
        public string Name { get; set; }
        /// <summary>
        /// セット項目群
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaAbstractPrintSetting[] Items { get; set; }
    }
}
