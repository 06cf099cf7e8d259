/*
 * Declares version 1 of the MessagePack schemas for persisted design settings: PCB export and
 * import options, export layer selections, board attributes, flex layer stacks, and metadata for
 * CPM and CCM files. With MessagePackObject(false), each object is written as an array indexed by
 * its Key numbers, not as a map of property names. Stored data therefore depends on those numbers
 * and not on property names, so a key must never be renumbered or reused. Classes with
 * QMessagePackSchemaMetadata are tagged top-level records with a schema type and version 1. The
 * other classes are only written nested inside them.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Key numbering starts at 1 here, as in every ExportSettingDetailBase subclass in this file. A
    /// new member needs the next unused number, 6, and must not take 1 to 5.
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingSchTempBomAsc, 1)]
    public class MessagePackSerializeSchemaExportSchematicsTemplateBomListOption : ExportSettingDetailBase
    {
        [Key(1)]
        public bool IsCountNoMountParts { get; set; }
        [Key(2)]
        public bool IsExportNoMountLibrary { get; set; }
        [Key(3)]
        public bool IsGroupingSameAttribute { get; set; }
        [Key(4)]
        public string SettingPath { get; set; }
        /// <summary>
        /// The nested option object is written inline as its own array inside this record. A null
        /// reference is stored as nil.
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaExportSettingOption ExportSettingOption { get; set; }
    }

    /// <summary>
    /// PCB取込設定 (DXF、DWG)
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackImportSettingPcbDxfDwg, 1)]
    public class MessagePackSerializeSchemaImportPcbDxfDwgOption:ISerializeSchema
    {
        /// <summary>
        /// Every ISerializeSchema class in this file puts Version at key 0. The number travels with
        /// each object, including nested ones, so readers can tell stored layouts apart.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string Unit { get; set; }
        [Key(2)]
        public bool IsSpecifyLineThickness { get; set; }
        /// <summary>
        /// LineThickness and Tolerance are whole numbers stored as 64-bit integers, unlike Scale,
        /// which is a double.
        /// </summary>
        [Key(3)]
        public long LineThickness { get; set; }
        [Key(4)]
        public bool IsModelLayout { get; set; }
        [Key(5)]
        public bool IsOriginPlacement { get; set; }
        [Key(6)]
        public double Scale { get; set; }
        [Key(7)]
        public bool IsLayerFilter { get; set; }
        /// <summary>
        /// Each layer item is a full nested object with its own Version entry. A null array is
        /// stored as nil, while an empty array is stored as a zero-length array.
        /// </summary>
        [Key(8)]
        public MessagePackSerializeSchemaLayerAssignItem[] PcbLayers { get; set; }
        [Key(9)]
        public int SignificantDigits { get; set; }
        [Key(10)]
        public long Tolerance { get; set; }
        [Key(11)]
        public bool IsCorrectError { get; set; }
        [Key(12)]
        public bool IsPolygonToAreaObjects { get; set; }
    }

    /// <summary>
    /// PCBインポート レイヤー割当設定
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaLayerAssignItem:ISerializeSchema
    {
        /// <summary>
        /// This class has no schema-metadata attribute, so it is only ever read and written as an
        /// element of the PcbLayers array.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public int LayerNo { get; set; }
        [Key(2)]
        public string LayerName { get; set; }
        /// <summary>
        /// One source layer, identified by LayerNo and LayerName, can map to several names through
        /// this string array.
        /// </summary>
        [Key(3)]
        public string[] AssignLayers { get; set; }
    }

    /// <summary>
    /// エクスポートレイヤー(エクスポートレイヤー設定ダイアログによって設定された内容)
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportLayers, 1)]
    public class MessagePackSerializeSchemaExportLayers:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// A single nested setting object holds the whole layer list. Version 1 of this record adds
        /// nothing else beside it.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPcbExportLayerSetting PcbExportLayerSetting { get; set; }

    }

    /// <summary>
    /// This class and the next one do not implement ISerializeSchema and carry no Version key. A
    /// change to their layout can only be detected through the Version of the enclosing record.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbExportLayerSetting
    {
        [Key(0)]
        public MessagePackSerializeSchemaExportLayerSet[] Layers { get; set; }
    }
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportLayerSet
    {
        /// <summary>
        /// Each entry pairs a layer number with two type strings, held as plain text rather than
        /// enum values.
        /// </summary>
        [Key(0)]
        public int LayerNo { get; set; }
        [Key(1)]
        public string LayerType { get; set; }
        [Key(2)]
        public string InnerLayerType { get; set; }
    }

    /// <summary>
    /// 基板情報(CADファイル構成に包含)
    /// バージョン1のシリアライズスキーマ
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingBoardInfo, 1)]
    public class MessagePackSerializeSchemaBoardInfo:ISerializeSchema
    {
        //基板情報シリアライズスキーマ共通バージョン番号(1固定)
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 紐づいているPCBファイルの名称GUIDを保持
        /// </summary>
        [Key(1)]
        public string LinkedPCBID { get; set; }

        /// <summary>
        /// 基板属性群
        /// IEqualityComparerでGUIDによって識別するので、上書きの用途などで必要な場合は適用のこと。
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaAbstractBoardAttribute[] Attributes { get; set; }
    }

    /// <summary>
    /// Each concrete attribute is written with its union tag (0, 1 or 2) ahead of its fields. When
    /// read back, the tag alone selects the subclass, so existing tags must keep their types, and a
    /// new attribute kind needs a new Union entry with an unused tag.
    /// </summary>
    [MessagePackObject(false)]
    [Union(0, typeof(MessagePackSerializeSchemaBoardNameAttribute))]
    [Union(1, typeof(MessagePackSerializeSchemaBoardWeightAttribute))]
    [Union(2, typeof(MessagePackSerializeSchemaCustomBoardAttribute))]
    public abstract class MessagePackSerializeSchemaAbstractBoardAttribute : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// Type repeats the subclass identity as text at key 1, in addition to the union tag.
        /// </summary>
        [Key(1)]
        public string Type { get; set; }

        [Key(2)]
        public string AttributeName { get; set; }

        [Key(3)]
        public string Value { get; set; }
    }

    /// <summary>
    /// マシン構成属性
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaBoardNameAttribute : MessagePackSerializeSchemaAbstractBoardAttribute
    {
        /// <summary>
        /// Setting Type in the constructor gives a new instance its kind string. When an instance
        /// is read back, the stored key 1 value is assigned after construction.
        /// </summary>
        public MessagePackSerializeSchemaBoardNameAttribute()
        {
            Type = "BoardName";
        }
    }

    /// <summary>
    /// マシン構成属性
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaBoardWeightAttribute : MessagePackSerializeSchemaAbstractBoardAttribute
    {
        /// <summary>
        /// Sets the kind string for weight attributes, in the same way the name attribute does.
        /// </summary>
        public MessagePackSerializeSchemaBoardWeightAttribute()
        {
            Type = "BoardWeight";
        }
    }

    /// <summary>
    /// カスタム属性
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCustomBoardAttribute : MessagePackSerializeSchemaAbstractBoardAttribute
    {
        /// <summary>
        /// Custom attributes get the kind string Custom. Their name and value come entirely from
        /// AttributeName and Value.
        /// </summary>
        public MessagePackSerializeSchemaCustomBoardAttribute()
        {
            Type = "Custom";
        }
    }


    /// <summary>
    /// フレキエクスポートレイヤスタック設定
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackLayerStack, 1)]
    public class MessagePackSerializeSchemaUseExportLayerStack : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// The top, bottom and other layer sets are separate arrays, so each side keeps its own
        /// order and count.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaLayerSet[] TopCustomLayers { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaLayerSet[] BottomCustomLayers { get; set; }
        [Key(3)]
        public MessagePackSerializeSchemaLayerSet[] OtherCustomLayers { get; set; }
        /// <summary>
        /// Each inner-layer entry names a layer and carries its own list of custom layer sets.
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaInnerLayerArg[] InnerLayers { get; set; }


    }

    /// <summary>
    /// 内層レイヤスタック引数
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaInnerLayerArg:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string LayerName { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaLayerSet[] CustomLayers { get; set; }
    }


    /// <summary>
    /// CPM CAD data nests three levels deep: this record holds projects, and each project holds
    /// files. Each level has its own Version.
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackForceCpmCadFiles, 1)]
    public class MessagePackSerializeSchemaCpmCadItems:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public MessagePackSerializeSchemaCpmCadProject[] Projects { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCpmCadProject:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaCpmCadFile[] Files { get; set; }
        /// <summary>
        /// Id is at key 2, after Files. Key numbers fix the stored position, not the declaration
        /// order.
        /// </summary>
        [Key(2)]
        public int Id { get; set; }
    }

    //XMLではgetterのみだったCpmCadFileInfo
    //CPM内でも呼び出している箇所があるので
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCpmCadFile:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public int Id { get; set; }

        /// <summary>
        /// The enum is stored as its underlying integer value, so reordering or renumbering
        /// CpmFileType members changes how existing data is read.
        /// </summary>
        [Key(2)]
        public CpmFileType Type { get; set; }
        [Key(3)]
        public DateTime UpdatedAt { get; set; }

        [Key(4)]
        public DateTime RevisionUpdatedAt { get; set; }
        [Key(5)]
        public string Name { get; set; }
        [Key(6)]
        public string FileName { get; set; }
        [Key(7)]
        public bool Locked { get; set; }
        [Key(8)]
        public DateTime LockedAt { get; set; }
        [Key(9)]
        public DateTime TouchedTime { get; set; }
        /// <summary>
        /// The two nullable timestamps are stored as nil when unset. The non-nullable DateTime
        /// fields always hold a value, DateTime.MinValue if never assigned.
        /// </summary>
        [Key(10)]
        public DateTime? CadItemsUpdatedAt { get; set; }
        [Key(11)]
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }
        [Key(12)]
        public int LockedUserId { get; set; }

        #region CPM非出力
        /// <summary>
        /// The region label says this value is not sent to CPM, yet it is still stored here at key
        /// 13.
        /// </summary>
        [Key(13)]
        public string CpmProjectName { get; set; }
        #endregion

        #region v6_1からの仕様
        /// <summary>
        /// Keys 14 and 15 come last. An array written without them reads back with false and the
        /// default DateTime for these two properties.
        /// </summary>
        [Key(14)]
        public bool IsProtection { get; set; }
        [Key(15)]
        public DateTime ProtectionAt { get; set; }
        #endregion
    }

    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackForceCcmSettingFile, 1)]
    public class MessagePackSerializeSchemaCcmSettingFile:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// The setting file content is kept as raw bytes and is not interpreted by this schema. Its
        /// identifying data lives separately in SettingFileInfo.
        /// </summary>
        [Key(1)]
        public byte[] Body { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaCcmSettingFileInfo SettingFileInfo { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCcmSettingFileInfo:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        /// <summary>
        /// 設定ファイルを一意に特定するためのID 図面情報や選択CCMファイルのパスを保持したXML
        /// </summary>
        [Key(1)]
        public int ID { get; set; }
        /// <summary>
        /// The update time sits beside the ID so that a stored setting file can be compared by both
        /// identity and time.
        /// </summary>
        [Key(2)]
        public DateTime UpdateAt { get; set; }
    }

    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackForceCpmSettingFile, 1)]
    public class MessagePackSerializeSchemaCpmSettingFile:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public byte[] Body { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaCpmSettingFileInfo SettingFileInfo { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaCpmSettingFileInfo:ISerializeSchema
    {
        /// <summary>
        /// Only the version is stored so far. New fields must start at Key(1).
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
    }

    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackForceCpmPeek, 1)]
    public class MessagePackSerializeSchemaCpmPeek:ISerializeSchema
    {
        /// <summary>
        /// The peek record holds only nullable timestamps, which allows a quick comparison of
        /// update times without loading file bodies. Any timestamp that was never set stays nil.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public DateTime? CadFileUpdatedAt { get; set; }
        [Key(2)]
        public DateTime? CadItemsUpdatedAt { get; set; }
        [Key(3)]
        public DateTime? CadItemsRevisionUpdatedAt { get; set; }
        [Key(4)]
        public DateTime? CadExportUpdatedAt { get; set; }
    }



    /// <summary>
    /// Gerberエクスポート設定
    /// </summary>
    /// 今回はMessagePackSerializerに対応した接尾辞を付けておきます。
    /// Ex:MessagePackSerializeSchemaExportPcbGerberOption
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingGerber, 1)]
    public class MessagePackSerializeSchemaExportPcbGerberOption:ExportSettingDetailBase
    {
        /// <summary>
        /// The Gerber settings are wrapped in one nested object at key 1, following the subclass
        /// numbering shown above.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaGerberSetting GerberSetting { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaGerberSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public int DigitOfInt { get; set; }
        [Key(2)]
        public int DigitOfFloat { get; set; }
        [Key(3)]
        public string Unit { get; set; }
        [Key(4)]
        public string GerberType { get; set; }
        [Key(5)]
        public string CoordinateRelationType { get; set; }
        /// <summary>
        /// The offsets are stored as 64-bit integers, like the other length values in this file.
        /// </summary>
        [Key(6)]
        public long OffsetX { get; set; }
        [Key(7)]
        public long OffsetY { get; set; }
        [Key(8)]
        public string ZeroSuppressionType { get; set; }
        [Key(9)]
        public string Prefix { get; set; }
        [Key(10)]
        public bool IsExportReport { get; set; }
        [Key(11)]
        public string ReportExtension { get; set; }
        [Key(12)]
        public bool CoordinateOmit { get; set; }
        [Key(13)]
        public bool UseMacroAperture { get; set; }
        /// <summary>
        /// The aperture table and the per-layer export settings are nested arrays. Each is written
        /// as nil when null.
        /// </summary>
        [Key(14)]
        public MessagePackSerializeSchemaGerberSettingApertureTable[] ApertureTable { get; set; }
        [Key(15)]
        public MessagePackSerializeSchemaExportLayerSetting[] ExportLayerSettings { get; set; }
    }

    /// <summary>
    /// 部品配置情報出力(部品配置情報)エクスポート設定
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbPartCoord, 1)]
    public class MessagePackSerializeSchemaExportPcbPartCoordinateOption : ExportSettingDetailBase
    {
        /// <summary>
        /// Part placement settings sit at key 1, as one nested object.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPartCoordinateSetting PartCoordinateSetting { get; set; }


    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPartCoordinateSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string Unit { get; set; }
        [Key(2)]
        public string PartCoordinateType { get; set; }
        [Key(3)]
        public long OffsetX { get; set; }
        [Key(4)]
        public long OffsetY { get; set; }
        [Key(5)]
        public string FlipType { get; set; }
        [Key(6)]
        public string Format { get; set; }
        /// <summary>
        /// Each header item is a separate versioned object holding one attribute name.
        /// </summary>
        [Key(7)]
        public MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader[] AttributeHeader { get; set; }
        [Key(8)]
        public bool IsSplitWithMountType { get; set; }
        [Key(9)]
        public bool IgnorePartUnOutputedOnBom { get; set; }
        [Key(10)]
        public bool IsOutputMountPoint { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string AttributeName { get; set; }
    }

    /// <summary>
    /// IPC配線情報／IPC-NETLIST情報エクスポート設定
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportSettingPcbIpc, 1)]
    public class MessagePackSerializeSchemaExportPcbIpcOption : ExportSettingDetailBase
    {
        /// <summary>
        /// The IPC settings are stored at key 1 as a single nested object.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaIPCSetting IpcSetting { get; set; }
    }
}
