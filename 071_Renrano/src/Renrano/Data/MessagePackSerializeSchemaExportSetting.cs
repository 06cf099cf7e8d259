/*
 * Defines the MessagePack layout used to save batch export settings and their per-format export
 * options. A root object holds named setting collections, and each collection holds export items
 * plus a common setting with a directory tree and a layer stack. Each item points to its
 * directory, its target sheet and a detail object whose concrete option type is picked by a union
 * tag. Every type uses integer keys, so members are written as array positions and existing key
 * numbers must not be renumbered or reused. V1 and V2 types sit side by side and differ only in
 * which child types they reference.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    #region エクスポート設定一括機能にてエクスポート設定のセーブで利用しているオブジェクト

    /// <summary>
    /// Root for the V1 layout, whose collections keep the layer stack as a plain string inside
    /// their common setting.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportSettingCollectionV1[] Settings { get; set; }
    }

    /// <summary>
    /// Same keys as V1, but its collections carry CommonSettingV2, so V1 bytes read as V2 meet a
    /// string at LayerStack where an object is expected; the reader must choose the matching root
    /// type.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingV2 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportSettingCollectionV2[] Settings { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingCollectionV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string SettingName { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaBatchExportSettingItemV1[] Settings { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaBatchCommonSettingV1 CommonSetting { get; set; }
    }

    /// <summary>
    /// Only CommonSetting changes from V1; the items still use ItemV1, so item data stays
    /// compatible between the two collection versions.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingCollectionV2 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string SettingName { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaBatchExportSettingItemV1[] Settings { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaBatchCommonSettingV2 CommonSetting { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchCommonSettingV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// Top-level nodes of the export directory tree shared by the collection; each node may
        /// nest further nodes.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaBatchExportDirectoryV1[] Nodes { get; set; }

        /// <summary>
        /// In V1 the layer stack is kept as a single string.
        /// </summary>
        [Key(2)]
        public string LayerStack { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchCommonSettingV2 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportDirectoryV1[] Nodes { get; set; }

        /// <summary>
        /// V2 stores a structured layer stack object at the same key 2 that held a string in V1.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaLayerStackV1 LayerStack { get; set; }
    }

    /// <summary>
    /// One export job inside a collection: its key and name, file type, output directory, target
    /// sheet and format-specific detail.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingItemV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string BatchSettingKey { get; set; }

        [Key(2)]
        public string BatchSettingName { get; set; }

        [Key(3)]
        public string ExportFileType { get; set; }

        /// <summary>
        /// Uses the same directory node type as the common setting's tree.
        /// </summary>
        [Key(4)]
        public MessagePackSerializeSchemaBatchExportDirectoryV1 ExportDirectory { get; set; }

        [Key(5)]
        public MessagePackSerializeSchemaBatchExportTargetSheetV1 ExportTargetSheet { get; set; }

        [Key(6)]
        public MessagePackSerializeSchemaBatchExportSettingDetailV1 ExportSettingDetail { get; set; }
    }

    /// <summary>
    /// Recursive node: Nodes holds children of the same type, so a whole directory tree serializes
    /// as nested arrays, and a null Nodes is written as nil.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportDirectoryV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public bool IsExpanded { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaBatchExportDirectoryV1[] Nodes { get; set; }

        [Key(4)]
        public string ViewName { get; set; }

        [Key(5)]
        public string ID { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportTargetSheetV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string ID { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingDetailV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Type { get; set; }

        /// <summary>
        /// Declared as the abstract union base, so the serializer writes the union tag before the
        /// body and uses that tag on reading to build the concrete option type.
        /// </summary>
        [Key(2)]
        public ExportSettingDetailBase Detail { get; set; }
    }

    #endregion エクスポート設定一括機能にてエクスポート設定のセーブで利用しているオブジェクト

    #region エクスポート設定オブジェクト

    // Each union tag stands for one concrete option type in saved data, e.g. a Gerber option is
    // written with tag 0; changing or reusing a tag makes existing files load as the wrong type,
    // so a new option type derives from this base and takes an unused tag such as 26.
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaExportPcbGerberOptionV1))]
    [Union(1, typeof(MessagePackSerializeSchemaExportPcbPrintOptionV1))]
    [Union(2, typeof(MessagePackSerializeSchemaExportPcbOdbOptionV1))]
    [Union(3, typeof(MessagePackSerializeSchemaExportPcbNcDrillOptionV1))]
    [Union(4, typeof(MessagePackSerializeSchemaExportPcbIpcOptionV1))]
    [Union(5, typeof(MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1))]
    [Union(6, typeof(MessagePackSerializeSchemaExportPcbPrintOptionV2))]
    [Union(7, typeof(MessagePackSerializeSchemaExportSchematicsPrintOptionV1))]
    [Union(8, typeof(MessagePackSerializeSchemaExportSchematicsNetListOptionV1))]
    [Union(9, typeof(MessagePackSerializeSchemaExportPcbNetListOptionV1))]
    [Union(10, typeof(MessagePackSerializeSchemaExportPcbReverseNetListOptionV1))]
    [Union(11, typeof(MessagePackSerializeSchemaExportPcbNcDrillChartPrintOptionV1))]
    [Union(12, typeof(MessagePackSerializeSchemaExportPcbDxfDwgOptionV1))]
    [Union(13, typeof(MessagePackSerializeSchemaExportPcbIDFOptionV1))]
    [Union(14, typeof(MessagePackSerializeSchemaExportSchematicsBomListOptionV1))]
    [Union(15, typeof(MessagePackSerializeSchemaExportPcbBomListOptionV1))]
    [Union(16, typeof(MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1))]
    [Union(17, typeof(MessagePackSerializeSchemaExportPcbStepOptionV1))]
    [Union(18, typeof(MessagePackSerializeSchemaExportPcbPartPlaceInfoOptionV1))]
    [Union(19, typeof(MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1))]
    [Union(20, typeof(MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1))]
    [Union(21, typeof(MessagePackSerializeSchemaExportSchDxfDwgOptionV1))]
    [Union(22, typeof(MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1))]
    [Union(23, typeof(MessagePackSerializeSchemaExportSchematicsNetListOptionV2))]
    [Union(24, typeof(MessagePackSerializeSchemaExportPcbNetListOptionV2))]
    [Union(25, typeof(MessagePackSerializeSchemaExportPcbReverseNetListOptionV2))]
    public abstract class ExportSettingDetailBase : ISerializeSchema
    {
        // Key 0 is inherited by every option type, which is why each subtype numbers its own keys
        // from 1; reusing 0 in a subtype would collide with Version.
        [Key(0)]
        public int Version { get; set; }
    }

    #region ODBエクスポート

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbOdbOptionV1 : ExportSettingDetailBase
    {
        /// <summary>
        /// ODB settings for the option stored under union tag 2.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaOdbSettingV1 OdbSetting { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaOdbSettingV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// One entry per ODB output layer, each with its own enable flag and source layers.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportOdbLayerSettingV1[] ExportLayerSettings { get; set; }

        [Key(2)]
        public bool IsCompressZip { get; set; }

        [Key(3)]
        public bool IsExportBom { get; set; }

        [Key(4)]
        public bool IsExportNet { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportOdbLayerSettingV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public bool IsEnable { get; set; }

        [Key(2)]
        public string Name { get; set; }

        [Key(3)]
        public int LayerNo { get; set; }

        [Key(4)]
        public string OdbLayerType { get; set; }

        /// <summary>
        /// Layer sets whose content goes into this one ODB layer.
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaLayerSetV1[] ExportLayers { get; set; }
    }

    #endregion ODBエクスポート

    #region プリントエクスポート

    /// <summary>
    /// Print option stored under union tag 1; pairs the layer selection with the printer settings.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbPrintOptionV1 : ExportSettingDetailBase
    {
        [Key(1)]
        public MessagePackSerializeSchemaPCBExportSettingV1 PCBExportSetting { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaPrinterSettingDataV1 PrinterSettingData { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPCBExportSettingV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        /// <summary>
        /// Layers chosen for printing, in the order they were saved.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExportLayerSettingV1[] ExportLayerSettings { get; set; }
    }

    /// <summary>
    /// Keys run from 0 to 32 with no gaps; a new field goes at key 33, and reading older data that
    /// lacks that trailing entry leaves the property at its default.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPrinterSettingDataV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public int CopyCount { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaPrinterSettingDataPaperSizeV1 SelectedPageMediaSize { get; set; }

        [Key(3)]
        public int FitType { get; set; }

        [Key(4)]
        public double SelectScale { get; set; }

        /// <summary>
        /// Each axis offset is paired with a flag right after it, so the two should be read
        /// together.
        /// </summary>
        [Key(5)]
        public long PaperOffsetX { get; set; }

        [Key(6)]
        public bool PaperOffsetXIsCenter { get; set; }

        [Key(7)]
        public long PaperOffsetY { get; set; }

        [Key(8)]
        public bool PaperOffsetYIsCenter { get; set; }

        [Key(9)]
        public int PageOrientation { get; set; }

        [Key(10)]
        public int OutputColor { get; set; }

        [Key(11)]
        public bool IsMargeOutline { get; set; }

        [Key(12)]
        public bool IsDrawPad { get; set; }

        [Key(13)]
        public bool IsDrawDrill { get; set; }

        [Key(14)]
        public bool IsDrawTitle { get; set; }

        [Key(15)]
        public string TitleFontName { get; set; }

        [Key(16)]
        public long TitleSize { get; set; }

        /// <summary>
        /// Colors are stored as unsigned 32-bit values, one each for title, pad number and
        /// reference text.
        /// </summary>
        [Key(17)]
        public uint TitleColor { get; set; }

        [Key(18)]
        public bool IsDrawPadNo { get; set; }

        [Key(19)]
        public string PadNoFontName { get; set; }

        [Key(20)]
        public long PadNoSize { get; set; }

        [Key(21)]
        public uint PadNoColor { get; set; }

        [Key(22)]
        public bool IsEnabledDrawReference { get; set; }

        [Key(23)]
        public string ReferenceFontName { get; set; }

        [Key(24)]
        public long ReferenceSize { get; set; }

        [Key(25)]
        public uint ReferenceColor { get; set; }

        [Key(26)]
        public int ReferenceAngle { get; set; }

        [Key(27)]
        public long OptionAngle { get; set; }

        [Key(28)]
        public bool IsDrawRats { get; set; }

        [Key(29)]
        public bool IsDrawNoMountFootprint { get; set; }

        [Key(30)]
        public bool IsDrawNoMountMark { get; set; }

        [Key(31)]
        public bool IsDrawReference { get; set; }

        [Key(32)]
        public bool IsViewMode { get; set; }
    }

    /// <summary>
    /// Paper size stored as its name plus width and height as doubles.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPrinterSettingDataPaperSizeV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public double TagWidth { get; set; }

        [Key(3)]
        public double TagHeight { get; set; }
    }

    #endregion プリントエクスポート

    #endregion エクスポート設定オブジェクト

    /// <summary>
    /// Working layer entry: a validity flag plus the layer type string and layer number that
    /// identify the layer.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaWorkingLayerSetV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public bool IsValid { get; set; }

        [Key(2)]
        public string LayerType { get; set; }

        [Key(3)]
        public int LayerNo { get; set; }
    }

    #region エクスポート補助設定ファイルに保存するためのオブジェクト

    /// <summary>
    /// Standalone directory list written to the auxiliary settings file, separate from the trees
    /// inside batch collections.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportDirectoriesV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportDirectoryV1[] Directories { get; set; }
    }

    /// <summary>
    /// Holds only its version number so far.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaCcmCommonSettingV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
    }
    #endregion
}
