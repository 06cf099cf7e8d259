/*
 * Converts PCB ODB export options between ExportPcbOdbOptionDto and the version 2 MessagePack
 * schema, in both directions. The ODB setting goes through a private overload, which converts each
 * layer setting, and each exported layer inside it goes through a LayerSetConverter2. The shared
 * export options go through ExportSettingOptionConverter.GetInstance(). Only the writing path sets
 * Version = 2 on each nested object.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Data.PCB;


namespace Renrano.Data.DesignPersistence.Converter.V2 {
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbOdb, 2)]
    public class SchemaExportPcbOdbOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbOdbOption, ExportPcbOdbOptionDto> {
        public MessagePackSerializeSchemaExportPcbOdbOption Convert(ExportPcbOdbOptionDto item) {
            return new MessagePackSerializeSchemaExportPcbOdbOption() {
                Version = 2,
                OdbSetting = ConvertOdbSetting(item.OdbSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        public ExportPcbOdbOptionDto Convert(MessagePackSerializeSchemaExportPcbOdbOption item) {
            return new ExportPcbOdbOptionDto() {
                OdbSetting = ConvertOdbSetting(item.OdbSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// A null layer list stays null, and the three export flags are copied unchanged.
        /// </summary>
        private MessagePackSerializeSchemaOdbSetting ConvertOdbSetting(OdbSetting setting) {
            return new MessagePackSerializeSchemaOdbSetting() {
                Version = 2,
                ExportLayerSettings = setting.ExportLayerSettings?.Select(ConvertExportOdbLayerSetting).ToArray(),
                IsCompressZip = setting.IsCompressZip,
                IsExportBom = setting.IsExportBom,
                IsExportNet = setting.IsExportNet,
            };
        }

        private OdbSetting ConvertOdbSetting(MessagePackSerializeSchemaOdbSetting setting) {
            return new OdbSetting() {
                ExportLayerSettings = new(setting.ExportLayerSettings?.Select(ConvertExportOdbLayerSetting)),
                IsCompressZip = setting.IsCompressZip,
                IsExportBom = setting.IsExportBom,
                IsExportNet = setting.IsExportNet,
            };
        }

        private MessagePackSerializeSchemaExportOdbLayerSetting ConvertExportOdbLayerSetting(ExportOdbLayerSetting setting) {
            return new MessagePackSerializeSchemaExportOdbLayerSetting() {
                Version = 2,
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                LayerNo = setting.LayerNo,
                OdbLayerType = setting.OdbLayerType,
                ExportLayers = setting.ExportLayers?.Select(new LayerSetConverter2().Convert).ToArray(),
            };
        }
        private ExportOdbLayerSetting ConvertExportOdbLayerSetting(MessagePackSerializeSchemaExportOdbLayerSetting setting) {
            return new ExportOdbLayerSetting() {
                IsEnable = setting.IsEnable,
                Name = setting.Name,
                LayerNo = setting.LayerNo,
                OdbLayerType = setting.OdbLayerType,
                ExportLayers = new(setting.ExportLayers?.Select(new LayerSetConverter2().Convert)),
            };
        }
    }
}
