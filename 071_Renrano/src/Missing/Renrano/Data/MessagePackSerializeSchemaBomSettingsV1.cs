/*
 * Declares three MessagePack records with integer keys, which MessagePack for C# writes as arrays
 * in key order, so each record's layout is fixed by its Key numbers rather than its property
 * names. The PCB and schematic parts list records have the same ten keys and types. The Excel
 * record has its own seventeen-key layout.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    // The parts list settings inside the export options (MessagePackSerializeSchemaExport*BomList /
    // ExcelBom OptionV1, Serialize.Export.cs). Their keys are those of the same records in
    // DesignPersistence.Schema.V1, so either reader takes the other's bytes.

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportPcbBomListSettingV1 : ISerializeSchema
    {
        /// <summary>
        /// Changing or reusing a key number makes stored bytes read into the wrong property. A new
        /// property needs the next free key, and older data without it leaves it at its default
        /// when read.
        /// </summary>
        [Key(0)] public int Version { get; set; }
        [Key(1)] public bool ExcludeHeader { get; set; }
        [Key(2)] public bool UseOutputBom { get; set; }
        [Key(3)] public string ExportPath { get; set; }
        [Key(4)] public bool IsCountNoMountParts { get; set; }
        [Key(5)] public bool IsGroupingSameAttribute { get; set; }
        [Key(6)] public bool IsGroupingViewFormatListing { get; set; }
        [Key(7)] public bool IsExportNoMountLibrary { get; set; }
        [Key(8)] public string VariationName { get; set; }
        /// <summary>
        /// Nested records; a nil stored here deserializes as null rather than an empty array.
        /// </summary>
        [Key(9)] public MessagePackSerializeSchemaBomSettingAttributeHeaderV1[] AttributeHeader { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchematicsBomListSettingV1 : ISerializeSchema
    {
        [Key(0)] public int Version { get; set; }
        [Key(1)] public bool ExcludeHeader { get; set; }
        [Key(2)] public bool UseOutputBom { get; set; }
        [Key(3)] public string ExportPath { get; set; }
        [Key(4)] public bool IsCountNoMountParts { get; set; }
        [Key(5)] public bool IsGroupingSameAttribute { get; set; }
        [Key(6)] public bool IsGroupingViewFormatListing { get; set; }
        [Key(7)] public bool IsExportNoMountLibrary { get; set; }
        [Key(8)] public string VariationName { get; set; }
        [Key(9)] public MessagePackSerializeSchemaBomSettingAttributeHeaderV1[] AttributeHeader { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaExportSchematicsExcelBomSettingV1 : ISerializeSchema
    {
        [Key(0)] public int Version { get; set; }
        /// <summary>
        /// Starts with ExportPath at key 1, so bytes of this record do not line up with the two
        /// list records even where the names match.
        /// </summary>
        [Key(1)] public string ExportPath { get; set; }
        [Key(2)] public string FormatFilePath { get; set; }
        [Key(3)] public bool IsCountNoMountLibrary { get; set; }
        [Key(4)] public bool IsExportNoMountLibrary { get; set; }
        [Key(5)] public bool IsGroupingSameAttribute { get; set; }
        [Key(6)] public bool IsGroupingViewFormatListing { get; set; }
        [Key(7)] public bool IsExportPCB { get; set; }
        [Key(8)] public bool IsFetchSecretAttribute { get; set; }
        [Key(9)] public bool IsUsedLatestAttribute { get; set; }
        [Key(10)] public bool IsExportAlternativeLibrary { get; set; }
        [Key(11)] public string[] ExportColumnsForAlternativeLibrary { get; set; }
        [Key(12)] public bool IsUpdateAttribute { get; set; }
        [Key(13)] public bool IsUpdateLinkedPcbAttribute { get; set; }
        [Key(14)] public string LinkedPcbId { get; set; }
        [Key(15)] public bool IsUpdateConditionalAttribute { get; set; }
        [Key(16)] public bool IsRefreshPartMatchID { get; set; }
    }
}
