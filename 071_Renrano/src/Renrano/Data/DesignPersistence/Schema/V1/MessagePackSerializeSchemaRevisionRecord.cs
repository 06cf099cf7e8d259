/*
 * Defines the MessagePack layouts for stored revision records, revision comparison options,
 * library reload and link settings, and batch export settings. Each class is keyed, so an instance
 * is written as an array whose positions are its Key numbers, and every class here carries an int
 * Version at Key(0). The abstract bases with Union attributes write a numeric tag ahead of the
 * body, so a reader can rebuild the right concrete class. Data nests downward: a revision record
 * holds revision infos, trigger references, net list and BOM payloads, while a batch export
 * setting holds named collections, then items, then directories, a target sheet and a detail whose
 * option object is chosen by union tag. The only code that runs is the two constructors that
 * preset Type.
 */
using System;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// Root of one stored revision. The reference-typed members can be null, which is written as
    /// nil. Each RevisionInfos element carries its own union tag, so Flexible and Restricted infos
    /// can sit in the same array.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRevisionRecord : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaAbstractRevisionInfo[] RevisionInfos { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaTriggerReference[] TriggerReferences { get; set; }

        /// <summary>
        /// The net list and BOM payloads are nested objects with their own Version, so their layout
        /// can change separately from this record's.
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaNetListAscii NetList { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaBomAscii Bom { get; set; }
    }

    /// <summary>
    /// Union tags are what is stored, not class names. For example, a Restricted info is written as
    /// [1, [Version, Type, ColumnKey, Value]], and a reader that meets tag 1 creates a
    /// MessagePackSerializeSchemaRestrictedRevisionInfo. Renumbering a tag would make existing data
    /// load as the wrong class.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaFlexibleRevisionInfo))]
    [Union(1, typeof(MessagePackSerializeSchemaRestrictedRevisionInfo))]
    public abstract class MessagePackSerializeSchemaAbstractRevisionInfo : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Type { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaColumnKey ColumnKey { get; set; }

        [Key(3)]
        public string Value { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaFlexibleRevisionInfo:MessagePackSerializeSchemaAbstractRevisionInfo
    {
        /// <summary>
        /// A freshly built instance carries this Type text. When an instance is read back, the
        /// serialized Key(1) value is assigned after construction and replaces it.
        /// </summary>
        public MessagePackSerializeSchemaFlexibleRevisionInfo():base()
        {
            Type = "Flexible";
        }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaRestrictedRevisionInfo : MessagePackSerializeSchemaAbstractRevisionInfo
    {
        /// <summary>
        /// Same pattern as the Flexible constructor, with this subclass's own Type text.
        /// </summary>
        public MessagePackSerializeSchemaRestrictedRevisionInfo():base()
        {
            Type = "Restricted";
        }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaTriggerReference:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Reference { get; set; }
    }

    /// <summary>
    /// Union tags are scoped to each abstract base. Tag 0 here means a Flexible column, not a
    /// Flexible revision info.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaFlexibleRevisionColumn))]
    [Union(1, typeof(MessagePackSerializeSchemaRestrictedRevisionColumn))]
    public abstract class MessagePackSerializeSchemaAbstractRevisionColumn:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaColumnKey Key { get; set; }

        [Key(2)]
        public string ColumnText { get; set; }
    }

    /// <summary>
    /// Adds no keys, so its body holds only the inherited keys 0 to 2. The union tag alone tells it
    /// apart from a Restricted column.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFlexibleRevisionColumn : MessagePackSerializeSchemaAbstractRevisionColumn
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaRestrictedRevisionColumn : MessagePackSerializeSchemaAbstractRevisionColumn
    {
        /// <summary>
        /// Continues after the inherited keys 0 to 2. A new key added to the base must not reuse 3,
        /// or the two members would collide in the array.
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaRestrictedParameter RestrictedParameter { get; set; }
    }

    /// <summary>
    /// Holds the limits for a restricted column as plain data. Nothing here checks MaxTextLength's
    /// range or whether the regex text compiles.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRestrictedParameter
    {
        [Key(0)]
        public int Version { get; set; }
        
        [Key(1)]
        public int MaxTextLength { get; set; }

        [Key(2)]
        public string RestrictedCharactersRegex { get; set; }

        [Key(3)]
        public string RestrictedErrorMessage { get; set; }

        /// <summary>
        /// Enum values are written as their underlying integers by default, so renumbering
        /// RestrictedColumnsType members would change what stored data means.
        /// </summary>
        [Key(4)]
        public RestrictedColumnsType RestrictedColumnsType { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaNetListAscii : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string AsciiData { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBomAscii : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string AsciiData { get; set; }

        /// <summary>
        /// AsciiData at Key(1) holds the base BOM text. Each element here pairs a separate BOM text
        /// with the VariationName it belongs to.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaVariationBomAscii[] VariationBoms { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaVariationBomAscii : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string AsciiData { get; set; }

        [Key(2)]
        public string VariationName { get; set; }
    }

    /// <summary>
    /// Used by revision infos, revision columns and the compare option. A change to this layout
    /// affects every one of them.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaColumnKey : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Key { get; set; }
    }

    /// <summary>
    /// Wraps a single string with its own Version at Key(0).
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaString : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Value { get; set; }
    }

    /// <summary>
    /// The attribute-name lists are plain string arrays. RevisionMarkColumnKey uses the same key
    /// object as the revision columns.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRevisionCompareOption
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string[] CompareKeyAttributes { get; set; }

        [Key(2)]
        public string[] CompareTargetAttributes { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaColumnKey RevisionMarkColumnKey { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaDiffAttribute[] DiffAttributes { get; set; }
    }

    /// <summary>
    /// Pairs an attribute name with a Type string. Nothing in this class restricts which Type
    /// values are allowed.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDiffAttribute
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string AttributeName { get; set; }

        [Key(2)]
        public string Type { get; set; }
    }

    /// <summary>
    /// The metadata attribute tags this layout with SchemaType.MPackSettingReloadLibrary and the
    /// number 1.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingReloadLibrary, 1)]
    public class MessagePackSerializeSchemaReloadLibrary : ISerializeSchema
    {
        /// <summary>
        /// Keys are positional. A new setting must be appended as Key(14); inserting it or reusing
        /// a number would shift the values in stored data.
        /// </summary>
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string SelectedAxisType { get; set; }

        [Key(2)]
        public string SelectedUpdateArea { get; set; }

        [Key(3)]
        public bool SelectedUpdateAttribute { get; set; }

        [Key(4)]
        public bool SelectedUpdateSymbol { get; set; }

        [Key(5)]
        public string[] ExcludeRefs { get; set; }

        [Key(6)]
        public string[] ExcludeAttributes { get; set; }

        [Key(7)]
        public bool SelectedExcludeRefHead { get; set; }

        [Key(8)]
        public bool SelectedIsKeepFootprintAssign { get; set; }

        [Key(9)]
        public bool SelectedIsKeepPinAttribute { get; set; }

        [Key(10)]
        public bool SelectedKeepUnApprovedLatest { get; set; }

        [Key(11)]
        public string SelectedSourceDB { get; set; }

        [Key(12)]
        public bool SourceIsLibraryCache { get; set; }

        [Key(13)]
        public bool SourceIsDatabase { get; set; }
    }

    /// <summary>
    /// Shares many settings with the reload layout, but under different numbers: SelectedUpdateArea
    /// is Key(2) there and Key(1) here. Data written by one class cannot be read as the other.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingLinkLibrary, 1)]
    public class MessagePackSerializeSchemaLinkLibrary : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string SelectedUpdateArea { get; set; }

        [Key(2)]
        public bool SelectedUpdateAttribute { get; set; }

        [Key(3)]
        public bool SelectedUpdateSymbol { get; set; }

        [Key(4)]
        public string[] ExcludeRefs { get; set; }

        [Key(5)]
        public bool SelectedExcludeRefHead { get; set; }

        [Key(6)]
        public bool SelectedIsKeepFootprintAssign { get; set; }

        [Key(7)]
        public bool SelectedIsKeepPinAttribute { get; set; }

        [Key(8)]
        public string SelectedLinkKey { get; set; }

        [Key(9)]
        public string SelectedMappingAttribute { get; set; }

        [Key(10)]
        public bool UseMappingAttribute { get; set; }
    }

    /// <summary>
    /// Root of the batch export settings. Each element of Settings is a named collection.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackBatchExportSetting,1)]
    public class MessagePackSerializeSchemaBatchExportSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportSettingCollection[] Settings { get; set; }
    }

    /// <summary>
    /// Groups per-export items under a SettingName, together with one CommonSetting that applies to
    /// the whole collection.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackBatchExportSettingCollect, 1)]
    public class MessagePackSerializeSchemaBatchExportSettingCollection : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string SettingName { get; set; }
        
        [Key(2)]
        public MessagePackSerializeSchemaBatchExportSettingItem[] Settings { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaBatchCommonSetting CommonSetting { get; set; }
    }

    /// <summary>
    /// Nodes holds the roots of a directory tree. LayerStack is kept as plain text.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchCommonSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportDirectory[] Nodes { get; set; }

        [Key(2)]
        public string LayerStack { get; set; }
    }

    /// <summary>
    /// One export entry. Its directory, target sheet and detail are nested objects, each with its
    /// own Version.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingItem :ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string BatchSettingKey { get; set; }

        [Key(2)]
        public string BatchSettingName { get; set; }

        [Key(3)]
        public string ExportFileType { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaBatchExportDirectory ExportDirectory { get; set; }

        [Key(5)]
        public MessagePackSerializeSchemaBatchExportTargetSheet ExportTargetSheet { get; set; }

        [Key(6)]
        public MessagePackSerializeSchemaBatchExportSettingDetail ExportSettingDetail { get; set; }
    }

    /// <summary>
    /// Recursive: each directory's Nodes holds child directories of the same type, so a tree of any
    /// depth is written as nested arrays. IsExpanded is stored per node.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportDirectory:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public bool IsExpanded { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaBatchExportDirectory[] Nodes { get; set; }

        [Key(4)]
        public string ViewName { get; set; }

        [Key(5)]
        public string ID { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportTargetSheet:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string ID { get; set; }
    }

    /// <summary>
    /// The concrete class of Detail comes from its union tag. Nothing in this class ties that
    /// choice to the Type string.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchExportSettingDetail:ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public string Type { get; set; }

        [Key(2)]
        public ExportSettingDetailBase Detail { get; set; }
    }

    // Each option layout gets its own tag, and newer namespace versions of the same option are
    // added under fresh numbers instead of replacing old ones. For example, a PCB print option is
    // tag 1 for V1, 6 for V2, 29 for V3 and 42 for V4. Data written with tag 6 still loads as the
    // V2 class. New layouts must take the next unused number (43), and existing numbers must not
    // be renumbered.
    [MessagePackObject]
    [Union(0,typeof(MessagePackSerializeSchemaExportPcbGerberOption))]
    [Union(1, typeof(MessagePackSerializeSchemaExportPcbPrintOption))]
    [Union(2, typeof(MessagePackSerializeSchemaExportPcbOdbOption))]
    [Union(3, typeof(MessagePackSerializeSchemaExportPcbNcDrillOption))]
    [Union(4, typeof(MessagePackSerializeSchemaExportPcbIpcOption))]
    [Union(5, typeof(MessagePackSerializeSchemaExportPcbPartCoordinateOption))]
    [Union(6, typeof(V2.MessagePackSerializeSchemaExportPcbPrintOption))]
    [Union(7, typeof(MessagePackSerializeSchemaExportSchematicsPrintOption))]
    [Union(8, typeof(MessagePackSerializeSchemaExportSchematicsNetListOption))]
    [Union(9, typeof(MessagePackSerializeSchemaExportPcbNetListOption))]
    [Union(10, typeof(MessagePackSerializeSchemaExportPcbReverseNetListOption))]
    [Union(11, typeof(MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption))]
    [Union(12, typeof(MessagePackSerializeSchemaExportPcbDxfDwgOption))]
    [Union(13, typeof(MessagePackSerializeSchemaExportPcbIDFOption))]
    [Union(14, typeof(MessagePackSerializeSchemaExportSchematicsBomListOption))]
    [Union(15, typeof(MessagePackSerializeSchemaExportPcbBomListOption))]
    [Union(16, typeof(MessagePackSerializeSchemaExportSchematicsExcelBomOption))]
    [Union(17, typeof(MessagePackSerializeSchemaExportPcbStepOption))]
    [Union(18, typeof(MessagePackSerializeSchemaExportPcbPartPlaceInfoOption))]
    [Union(19, typeof(MessagePackSerializeSchemaExportSchematicsTemplateBomListOption))]
    [Union(20, typeof(MessagePackSerializeSchemaExportPcbTemplateBomListOption))]
    [Union(21, typeof(MessagePackSerializeSchemaExportSchDxfDwgOption))]
    [Union(22, typeof(MessagePackSerializeSchemaExportPcbRenranoDesignOption))]
    [Union(23, typeof(V2.MessagePackSerializeSchemaExportSchematicsNetListOption))]
    [Union(24, typeof(V2.MessagePackSerializeSchemaExportPcbNetListOption))]
    [Union(25, typeof(V2.MessagePackSerializeSchemaExportPcbReverseNetListOption))]
    [Union(26, typeof(V2.MessagePackSerializeSchemaExportPcbStepOption))]
    [Union(27, typeof(MessagePackSerializeSchemaExportSchematicsExcelDiffOption))]
    [Union(28, typeof(V2.MessagePackSerializeSchemaExportSchematicsBomListOption))]
    [Union(29, typeof(V3.MessagePackSerializeSchemaExportPcbPrintOption))]
    [Union(30, typeof(V2.MessagePackSerializeSchemaExportPcbPartCoordinateOption))]
    [Union(31, typeof(V2.MessagePackSerializeSchemaExportPcbBomListOption))]
    [Union(32, typeof(V2.MessagePackSerializeSchemaExportPcbGerberOption))]
    [Union(33, typeof(V2.MessagePackSerializeSchemaExportPcbOdbOption))]
    [Union(34, typeof(V2.MessagePackSerializeSchemaExportPcbIpcOption))]
    [Union(35, typeof(V2.MessagePackSerializeSchemaExportPcbNcDrillChartPrintOption))]
    [Union(36, typeof(V2.MessagePackSerializeSchemaExportPcbNcDrillOption))]
    [Union(37, typeof(MessagePackSerializeSchemaExportSchematicsLTspiceNetListOption))]
    [Union(38, typeof(MessagePackSerializeSchemaExportPcbDsnOption))]
    [Union(39, typeof(V3.MessagePackSerializeSchemaExportPcbNetListOption))]
    [Union(40, typeof(V3.MessagePackSerializeSchemaExportPcbStepOption))]
    [Union(41, typeof(V2.MessagePackSerializeSchemaExportSchematicsPrintOption))]
    [Union(42, typeof(V4.MessagePackSerializeSchemaExportPcbPrintOption))]
    public abstract class ExportSettingDetailBase : ISerializeSchema
    {
        // Every option class registered in the union above inherits this Version at Key(0) of its
        // body.
        [Key(0)]
        public int Version { get; set; }
    }
}
