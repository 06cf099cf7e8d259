/*
 * Converts the PCB part-placement export option DTO to and from its version-1 schema object. The
 * nested export setting carries only a version marker. The export setting option goes through the
 * instance returned by ExportSettingOptionConverter.GetInstance() in both directions.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1 {
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbPartPlace, 1)]
    public class SchemaExportPcbPartPlaceInfoOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPartPlaceInfoOption, ExportPcbPartPlaceInfoOptionDto> {
        /// <summary>
        /// The nested setting is built from a freshly constructed ExportPcbPartPlaceInfoSetting,
        /// not from item, so only Version 1 is stored in it.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbPartPlaceInfoOption Convert(ExportPcbPartPlaceInfoOptionDto item) => new MessagePackSerializeSchemaExportPcbPartPlaceInfoOption {
            Version = 1,
            ExportSetting = ToSchemaExportSetting(new ExportPcbPartPlaceInfoSetting()),
            ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
        };

        /// <summary>
        /// The DTO receives the setting from FromSchemaExportSetting through its constructor, and
        /// the option is set afterwards.
        /// </summary>
        public ExportPcbPartPlaceInfoOptionDto Convert(MessagePackSerializeSchemaExportPcbPartPlaceInfoOption item) => new ExportPcbPartPlaceInfoOptionDto(FromSchemaExportSetting(item.ExportSetting)) {
            ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
        };

        private MessagePackSerializeSchemaExportPcbPartPlaceInfoSetting ToSchemaExportSetting(ExportPcbPartPlaceInfoSetting a) => new MessagePackSerializeSchemaExportPcbPartPlaceInfoSetting {
            Version = 1
        };

        /// <summary>
        /// Ignores the stored setting and returns a default instance.
        /// </summary>
        private ExportPcbPartPlaceInfoSetting FromSchemaExportSetting(MessagePackSerializeSchemaExportPcbPartPlaceInfoSetting a) => new ExportPcbPartPlaceInfoSetting();
    }
}
