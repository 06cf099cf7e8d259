/*
 * Reads stored reverse netlist export options back into a DTO. The four netlist fields are copied
 * directly, while the PCB netlist setting is rebuilt from defaults and takes only ContainsJumper
 * from the stored data.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbRevNet, 1)]
    public class SchemaExportPcbReverseNetListOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbReverseNetListOption, ExportPcbReverseNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbReverseNetListOption Convert(ExportPcbReverseNetListOptionDto item)
        {
            //UiSetting部分は、UIでの操作設定であるため、IO外に記載する。
            return null;
        }

        public ExportPcbReverseNetListOptionDto Convert(MessagePackSerializeSchemaExportPcbReverseNetListOption item)
        {
            var setting = new PCBReverseNetlistSetting();
            //QCP中に記録されているパーツ情報や素子値情報は互換のない情報なので、
            //ここからはDefaultの情報をセットする。
            setting.SetDefaultSetting();
            // Assigned after SetDefaultSetting so that the stored jumper flag is not replaced by
            // whatever the defaults set; every other setting value comes from the defaults.
            setting.ContainsJumper = item.ContainsJumper;

            return new ExportPcbReverseNetListOptionDto
            {
                NetListOption = new NetListOption
                {
                    CadType = item.CadType,
                    PartName = item.PartName,
                    ValueName = item.ValueName,
                    EncodingCodePage = item.EncodingCodePage
                },
                PcbNetListSetting= setting
            };
        }
    }
}
