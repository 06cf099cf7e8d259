/*
 * Converts schematic BOM list export options between ExportSchematicsBomListOptionDto and the
 * version 2 MessagePack schema, in both directions. The BOM setting goes through a private
 * overload in each direction, and each attribute header is converted by another overload. The
 * shared export options go through ExportSettingOptionConverter.GetInstance(). Writing fills an
 * object initializer and stamps Version = 2, while reading builds the setting through its
 * constructor.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;


namespace Renrano.Data.DesignPersistence.Converter.V2 {
    /// <summary>
    /// The number 2 here matches the Version stamped on every object this converter writes.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchBom, 2)]
    public class SchemaExportSchematicsBomListOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsBomListOption, ExportSchematicsBomListOptionDto> {
        public MessagePackSerializeSchemaExportSchematicsBomListOption Convert(ExportSchematicsBomListOptionDto item) {
            return new MessagePackSerializeSchemaExportSchematicsBomListOption() {
                Version = 2,
                BomSetting = ConvertBomSetting(item.BomSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        public ExportSchematicsBomListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsBomListOption item) {
            return new ExportSchematicsBomListOptionDto() {
                BomSetting = ConvertBomSetting(item.BomSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        private MessagePackSerializeSchemaExportSchematicsBomListSetting ConvertBomSetting(ExportSchematicsBomListSetting setting) {
            return new MessagePackSerializeSchemaExportSchematicsBomListSetting() {
                Version = 2,
                ExcludeHeader = setting.ExcludeHeader,
                UseOutputBom = setting.UseOutputBom,
                ExportPath = setting.ExportPath,
                AttributeHeader = setting.AttributeHeader?.Select(ConvertBomSettingAttributeHeader).ToArray(),
                IsCountNoMountParts = setting.IsCountNoMountParts,
                IsGroupingSameAttribute = setting.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = setting.IsGroupingViewFormatListing,
                IsExportNoMountLibrary = setting.IsExportNoMountLibrary,
                VariationName = setting.VariationName
            };
        }

        private ExportSchematicsBomListSetting ConvertBomSetting(MessagePackSerializeSchemaExportSchematicsBomListSetting setting) {
            // Arguments bind by position, and four bool values sit next to each other. Reordering
            // the constructor's parameters would swap flags without a compile error. ExcludeHeader
            // is passed last here, although it is set first when writing.
            return new ExportSchematicsBomListSetting(
                setting.ExportPath,
                setting.AttributeHeader?.Select(ConvertBomSettingAttributeHeader),
                setting.IsCountNoMountParts,
                setting.IsGroupingSameAttribute,
                setting.IsGroupingViewFormatListing,
                setting.IsExportNoMountLibrary,
                setting.VariationName,
                setting.ExcludeHeader
            );
        }

        private MessagePackSerializeSchemaBomSettingAttributeHeader ConvertBomSettingAttributeHeader(BomSettingAttributeHeader setting) {
            // AttributeName, IsVisible and ColumnLength are copied unchanged in both directions,
            // so a column keeps its stored width whether or not it is visible.
            return new MessagePackSerializeSchemaBomSettingAttributeHeader() {
                Version = 2,
                AttributeName = setting.AttributeName,
                IsVisible = setting.IsVisible,
                ColumnLength = setting.ColumnLength
            };
        }
        private BomSettingAttributeHeader ConvertBomSettingAttributeHeader(MessagePackSerializeSchemaBomSettingAttributeHeader setting) {
            return new BomSettingAttributeHeader() {
                AttributeName = setting.AttributeName,
                IsVisible = setting.IsVisible,
                ColumnLength = setting.ColumnLength
            };
        }
    }
}
