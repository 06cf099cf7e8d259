/*
 * Rebuilds PCB net list export options from a version 1 schema record. It fills a new
 * NetListOption from the stored fields and pairs it with a default PCBNetlistSetting in which only
 * the jumper flag comes from the record.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbNetList, 1)]
    public class SchemaExportPcbNetListOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbNetListOption, ExportPcbNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbNetListOption Convert(ExportPcbNetListOptionDto item)
        {
            return null;
        }

        public ExportPcbNetListOptionDto Convert(MessagePackSerializeSchemaExportPcbNetListOption item)
        {
            var Setting = new Data.PCB.PCBNetlistSetting();
            // Defaults must be applied before ContainsJumper is assigned, or SetDefaultSetting
            // could overwrite the stored flag. No other setting field is read from the record.
            Setting.SetDefaultSetting();
            Setting.ContainsJumper = item.ContainsJumper;
            return new ExportPcbNetListOptionDto()
            {
                NetListOption = new NetListOption()
                {
                    CadType = item.CadType,
                    PartName = item.PartName,
                    ValueName = item.ValueName,
                    EncodingCodePage = item.EncodingCodePage,
                },
                PcbNetListSetting = Setting,
            };
        }
    }
}
