/*
 * Converts an OdbSetting to and from its MessagePack schema object. The list of export layer
 * settings is converted entry by entry through ExportOdbLayerSettingConverter, and the three flags
 * are copied as they stand. A null input gives null in both directions.
 */
using System;
using System.Linq;
using System.Text;

using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

sealed class OdbSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaOdbSetting, OdbSetting>
{
    static readonly OdbSettingConverter _Converter = new OdbSettingConverter();
    internal static OdbSettingConverter GetInstance() => _Converter;
    public MessagePackSerializeSchemaOdbSetting Convert(OdbSetting item)
    {
        if(item is not null)
        {
            // Version is stamped as 2. A null ExportLayerSettings stays null through the ?.
            // operator, while a populated list becomes an array of the same length.
            return new MessagePackSerializeSchemaOdbSetting
            {
                Version = 2,
                ExportLayerSettings = item.ExportLayerSettings?.Select(v => ExportOdbLayerSettingConverter.Instance().Convert(v)).ToArray(),
                IsCompressZip = item.IsCompressZip,
                IsExportBom = item.IsExportBom,
                IsExportNet = item.IsExportNet,
            };
        }
        // default is null here, because the return type is a class.
        return default;
    }

    public OdbSetting Convert(MessagePackSerializeSchemaOdbSetting item)
    {
        if(item is not null)
        {
            // The ?? fallback turns a null ExportLayerSettings array into an empty RaiseEventList.
            // A setting saved with no layer list therefore loads back with an empty list instead
            // of null.
            return new OdbSetting
            {
                ExportLayerSettings = new RaiseEventList<ExportOdbLayerSetting>(item.ExportLayerSettings?.Select(v => ExportOdbLayerSettingConverter.Instance().Convert(v)) ?? Enumerable.Empty<ExportOdbLayerSetting>()),
                IsCompressZip = item.IsCompressZip,
                IsExportBom = item.IsExportBom,
                IsExportNet = item.IsExportNet,
            };
        }
        return default;
    }
}
