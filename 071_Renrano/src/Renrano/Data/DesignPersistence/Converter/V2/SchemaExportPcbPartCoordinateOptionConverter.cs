/*
 * Converts PCB part-coordinate export options between ExportPcbPartCoordinateOptionDto and the
 * version 2 MessagePack schema, in both directions. Each direction builds the part-coordinate
 * setting through a private overload, which copies unit, coordinate type, offsets, flip type,
 * format and the mount-related flags field by field. That overload converts each attribute header
 * through another overload, and the shared export options go through
 * ExportSettingOptionConverter.GetInstance(). Writing stamps Version = 2 on every schema object,
 * and reading drops it.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;


namespace Renrano.Data.DesignPersistence.Converter.V2 {
    /// <summary>
    /// Pairs this converter with the part-coordinate schema type and the number 2, matching the
    /// Version values written below.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbPartCoord, 2)]
    public class SchemaExportPcbPartCoordinateOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPartCoordinateOption, ExportPcbPartCoordinateOptionDto> {
        public MessagePackSerializeSchemaExportPcbPartCoordinateOption Convert(ExportPcbPartCoordinateOptionDto item) {
            return new MessagePackSerializeSchemaExportPcbPartCoordinateOption() {
                Version = 2,
                PartCoordinateSetting = ConvertPartCoordinateSetting(item.PartCoordinateSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        public ExportPcbPartCoordinateOptionDto Convert(MessagePackSerializeSchemaExportPcbPartCoordinateOption item) {
            return new ExportPcbPartCoordinateOptionDto() {
                PartCoordinateSetting = ConvertPartCoordinateSetting(item.PartCoordinateSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// A field added to PartCoordinateSetting must be added here and in the reverse overload,
        /// or it is lost on save or load.
        /// </summary>
        private MessagePackSerializeSchemaPartCoordinateSetting ConvertPartCoordinateSetting(PartCoordinateSetting setting) {
            return new MessagePackSerializeSchemaPartCoordinateSetting() {
                Version = 2,
                Unit = setting.Unit,
                PartCoordinateType = setting.PartCoordinateType,
                OffsetX = setting.OffsetX,
                OffsetY = setting.OffsetY,
                FlipType = setting.FlipType,
                Format = setting.Format,
                AttributeHeader = setting.AttributeHeader?.Select(ConvertPartCoordinateSettingAttributeHeader).ToArray(),
                IsSplitWithMountType = setting.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = setting.IgnorePartUnOutputedOnBom,
                IsOutputMountPoint = setting.IsOutputMountPoint,
            };
        }

        private PartCoordinateSetting ConvertPartCoordinateSetting(MessagePackSerializeSchemaPartCoordinateSetting setting) {
            return new PartCoordinateSetting() {
                Unit = setting.Unit,
                PartCoordinateType = setting.PartCoordinateType,
                OffsetX = setting.OffsetX,
                OffsetY = setting.OffsetY,
                FlipType = setting.FlipType,
                Format = setting.Format,
                AttributeHeader = new(setting.AttributeHeader?.Select(ConvertPartCoordinateSettingAttributeHeader)),
                IsSplitWithMountType = setting.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = setting.IgnorePartUnOutputedOnBom,
                IsOutputMountPoint = setting.IsOutputMountPoint,
            };
        }

        private MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader ConvertPartCoordinateSettingAttributeHeader(PartCoordinateSettingAttributeHeader header) {
            return new MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader() {
                Version = 2,
                AttributeName = header.AttributeName,
            };
        }
        private PartCoordinateSettingAttributeHeader ConvertPartCoordinateSettingAttributeHeader(MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader header) {
            return new PartCoordinateSettingAttributeHeader() {
                AttributeName = header.AttributeName,
            };
        }
    }
}
