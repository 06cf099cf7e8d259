/*
 * Converts two kinds of export options, schematic Excel BOM and schematic BOM list, between DTOs
 * and versioned MessagePack schema objects. Each converter has one public Convert overload per
 * direction. Each public overload hands the nested setting to a private overload pair, and the BOM
 * list converter also maps attribute headers. Every schema object created gets Version = 1, and
 * the reverse direction never reads Version. The converters hold no state, so calls may come in
 * any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Renrano.Data.Interface;

namespace Renrano.Data {
    /// <summary>
    /// SchemaExportSchematicsExcelBomOptionV1ConversionTable
    /// </summary>
    public class SchemaExportSchematicsExcelBomOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1, ExportSchematicsExcelBomOptionDto> {
        /// <summary>
        /// Stamps the version on the outer option only; the nested setting gets its own version
        /// from ConvertExcelBomSetting. Both item and item.ExcelBomSetting must be non-null,
        /// because their members are read without checks.
        /// </summary>
        public MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1 Convert(ExportSchematicsExcelBomOptionDto item) {
            return new MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1 {
                Version = 1,
                ExcelBomSetting = ConvertExcelBomSetting(item.ExcelBomSetting)
            };
        }

        /// <summary>
        /// Only ExcelBomSetting is read, so any stored Version value maps the same way.
        /// </summary>
        public ExportSchematicsExcelBomOptionDto Convert(MessagePackSerializeSchemaExportSchematicsExcelBomOptionV1 item) {
            return new ExportSchematicsExcelBomOptionDto {
                ExcelBomSetting = ConvertExcelBomSetting(item.ExcelBomSetting)
            };
        }

        /// <summary>
        /// Copies the setting fields one to one. The argument type picks which
        /// ConvertExcelBomSetting overload runs, so both directions can share the name.
        /// </summary>
        private MessagePackSerializeSchemaExportSchematicsExcelBomSettingV1 ConvertExcelBomSetting(ExportSchematicsExcelBomSetting a) {
            return new MessagePackSerializeSchemaExportSchematicsExcelBomSettingV1 {
                Version = 1,
                ExportPath = a.ExportPath,
                FormatFilePath = a.FormatFilePath,
                IsCountNoMountLibrary = a.IsCountNoMountLibrary,
                IsExportNoMountLibrary = a.IsExportNoMountLibrary,
                IsGroupingSameAttribute = a.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = a.IsGroupingViewFormatListing,
                IsExportPCB = a.IsExportPCB,
                IsUpdateAttribute = a.IsUpdateAttribute,
                IsUpdateLinkedPcbAttribute = a.IsUpdateLinkedPcbAttribute,
                LinkedPcbId = a.LinkedPcbId,
                IsUpdateConditionalAttribute = a.IsUpdateConditionalAttribute,
                IsRefreshPartMatchID = a.IsRefreshPartMatchID,
                IsFetchSecretAttribute = a.IsFetchSecretAttribute,
                IsUsedLatestAttribute = a.IsUsedLatestAttribute,
                IsExportAlternativeLibrary = a.IsExportAlternativeLibrary,
                ExportColumnsForAlternativeLibrary = a.ExportColumnsForAlternativeLibrary
            };
        }

        /// <summary>
        /// Rebuilds the DTO through a positional constructor, so the argument order must match that
        /// constructor exactly. Many neighbouring arguments are bools, and swapping two of them
        /// would still compile while exchanging their meanings.
        /// </summary>
        private ExportSchematicsExcelBomSetting ConvertExcelBomSetting(MessagePackSerializeSchemaExportSchematicsExcelBomSettingV1 a) {
            return new ExportSchematicsExcelBomSetting(a.ExportPath, a.FormatFilePath,
                a.IsCountNoMountLibrary, a.IsExportNoMountLibrary, a.IsGroupingSameAttribute,
                a.IsGroupingViewFormatListing, a.IsExportPCB, a.IsUpdateAttribute,
                a.IsUpdateLinkedPcbAttribute, a.LinkedPcbId, a.IsUpdateConditionalAttribute, a.IsRefreshPartMatchID,
                a.IsFetchSecretAttribute, a.IsUsedLatestAttribute, a.IsExportAlternativeLibrary, (IEnumerable<string>)a.ExportColumnsForAlternativeLibrary);
        }
    }

    /// <summary>
    /// SchemaExportSchematicsBomListOptionV1ConversionTable
    /// </summary>
    public class SchemaExportSchematicsBomListOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsBomListOptionV1, ExportSchematicsBomListOptionDto> {
        public MessagePackSerializeSchemaExportSchematicsBomListOptionV1 Convert(ExportSchematicsBomListOptionDto item) {
            return new MessagePackSerializeSchemaExportSchematicsBomListOptionV1 {
                Version = 1,
                BomSetting = ConvertBomListSetting(item.BomSetting)
            };
        }

        public ExportSchematicsBomListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsBomListOptionV1 item) {
            return new ExportSchematicsBomListOptionDto {
                BomSetting = ConvertBomListSetting(item.BomSetting)
            };
        }

        /// <summary>
        /// A null AttributeHeader stays null. Otherwise the headers are converted eagerly into an
        /// array in the same order, so three headers give three elements. The element type picks
        /// the DTO-to-schema ConvertAttributeHeader overload.
        /// </summary>
        private MessagePackSerializeSchemaExportSchematicsBomListSettingV1 ConvertBomListSetting(ExportSchematicsBomListSetting a) {
            return new MessagePackSerializeSchemaExportSchematicsBomListSettingV1 {
                Version = 1,
                ExcludeHeader = a.ExcludeHeader,
                UseOutputBom = a.UseOutputBom,
                ExportPath = a.ExportPath,
                AttributeHeader = a.AttributeHeader?.Select(ConvertAttributeHeader).ToArray(),
                IsCountNoMountParts = a.IsCountNoMountParts,
                IsGroupingSameAttribute = a.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = a.IsGroupingViewFormatListing,
                IsExportNoMountLibrary = a.IsExportNoMountLibrary,
                VariationName = a.VariationName
            };
        }

        /// <summary>
        /// ExcludeHeader goes last here, although it comes first in the initializer above, so match
        /// arguments by meaning rather than by that order. The headers arrive as a lazy Select, and
        /// each enumeration runs ConvertAttributeHeader again and creates new header objects.
        /// </summary>
        private ExportSchematicsBomListSetting ConvertBomListSetting(MessagePackSerializeSchemaExportSchematicsBomListSettingV1 a) {
            return new ExportSchematicsBomListSetting(a.ExportPath, a.AttributeHeader?.Select(ConvertAttributeHeader),
                a.IsCountNoMountParts, a.IsGroupingSameAttribute, a.IsGroupingViewFormatListing,
                a.IsExportNoMountLibrary, a.VariationName, a.ExcludeHeader);
        }

        private MessagePackSerializeSchemaBomSettingAttributeHeaderV1 ConvertAttributeHeader(BomSettingAttributeHeader a) {
            return new MessagePackSerializeSchemaBomSettingAttributeHeaderV1 {
                Version = 1,
                AttributeName = a.AttributeName,
                IsVisible = a.IsVisible,
                ColumnLength = a.ColumnLength
            };
        }

        /// <summary>
        /// Uses an initializer, so argument order does not matter here, and the schema Version is
        /// dropped.
        /// </summary>
        private BomSettingAttributeHeader ConvertAttributeHeader(MessagePackSerializeSchemaBomSettingAttributeHeaderV1 a) {
            return new BomSettingAttributeHeader {
                AttributeName = a.AttributeName,
                IsVisible = a.IsVisible,
                ColumnLength = a.ColumnLength
            };
        }
    }
}
