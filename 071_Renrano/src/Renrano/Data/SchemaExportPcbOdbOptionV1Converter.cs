/*
 * Converts PCB ODB export options between the DTO and version-1 MessagePack schema objects.
 * Convert passes OdbSetting to a private Change overload, which copies the zip, BOM and net flags
 * and maps each ODB layer setting. Each layer setting's ExportLayers in turn go through
 * LayerSetChanger. Outgoing objects get Version = 1; incoming Version values are not read.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaExportPcbOdbOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbOdbOptionV1, ExportPcbOdbOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbOdbOptionV1 Convert(ExportPcbOdbOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbOdbOptionV1
            {
                Version = 1,
                OdbSetting = Change(item.OdbSetting)
            };
        }

        public ExportPcbOdbOptionDto Convert(MessagePackSerializeSchemaExportPcbOdbOptionV1 item)
        {
            return new ExportPcbOdbOptionDto
            {
                OdbSetting = Change(item.OdbSetting)
            };
        }

        /// <summary>
        /// A null ExportLayerSettings stays null in the schema, since ?. skips both Select and
        /// ToArray. The odbSetting argument itself must not be null.
        /// </summary>
        private MessagePackSerializeSchemaOdbSettingV1 Change(OdbSetting odbSetting)
        {
            return new MessagePackSerializeSchemaOdbSettingV1
            {
                Version = 1,
                ExportLayerSettings = odbSetting.ExportLayerSettings?.Select(x => Change(x)).ToArray(),
                IsCompressZip = odbSetting.IsCompressZip,
                IsExportBom = odbSetting.IsExportBom,
                IsExportNet = odbSetting.IsExportNet
            };
        }

        /// <summary>
        /// On reading, the layer settings are always wrapped in a new RaiseEventList. That list
        /// receives null when the schema array is null.
        /// </summary>
        private OdbSetting Change(MessagePackSerializeSchemaOdbSettingV1 odbSetting)
        {
            return new OdbSetting
            {
                ExportLayerSettings = new RaiseEventList<ExportOdbLayerSetting>(odbSetting.ExportLayerSettings?.Select(x => Change(x))),
                IsCompressZip = odbSetting.IsCompressZip,
                IsExportBom = odbSetting.IsExportBom,
                IsExportNet = odbSetting.IsExportNet
            };
        }

        /// <summary>
        /// The per-layer mapping copies IsEnable, Name, LayerNo and OdbLayerType unchanged. Each
        /// LayerSet element is converted by its own new LayerSetChanger, in array order.
        /// </summary>
        private MessagePackSerializeSchemaExportOdbLayerSettingV1 Change(ExportOdbLayerSetting odbSetting)
        {
            return new MessagePackSerializeSchemaExportOdbLayerSettingV1
            {
                Version = 1,
                IsEnable = odbSetting.IsEnable,
                Name = odbSetting.Name,
                LayerNo = odbSetting.LayerNo,
                OdbLayerType = odbSetting.OdbLayerType,
                ExportLayers = odbSetting.ExportLayers?.Select(x => new LayerSetChanger().Change(x)).ToArray()
            };
        }

        private ExportOdbLayerSetting Change(MessagePackSerializeSchemaExportOdbLayerSettingV1 odbSetting)
        {
            return new ExportOdbLayerSetting
            {
                IsEnable = odbSetting.IsEnable,
                Name = odbSetting.Name,
                LayerNo = odbSetting.LayerNo,
                OdbLayerType = odbSetting.OdbLayerType,
                ExportLayers = new RaiseEventList<LayerSet>(odbSetting.ExportLayers?.Select(x => new LayerSetChanger().Change(x)))
            };
        }
    }
}
