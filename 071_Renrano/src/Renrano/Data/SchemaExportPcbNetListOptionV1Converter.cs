/*
 * Reads a saved PCB net-list export option into an ExportPcbNetListOptionDto. The write direction
 * returns null for any input, so no schema object is ever produced from a DTO. On read, the four
 * NetListOption fields are copied straight across, and the PCB setting starts from its defaults
 * with only ContainsJumper taken from the stored data.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Type;
using System;

namespace Renrano.Data
{
    public class SchemaExportPcbNetListOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbNetListOptionV1, ExportPcbNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbNetListOptionV1 Convert(ExportPcbNetListOptionDto item)
        {
            return null;//意図的にnullを返す
        }

        public ExportPcbNetListOptionDto Convert(MessagePackSerializeSchemaExportPcbNetListOptionV1 item)
        {
            PCBNetlistSetting pCBNetlistSetting = new PCBNetlistSetting();
            // Defaults are applied first so that the stored ContainsJumper assigned next takes
            // precedence over whatever value SetDefaultSetting gives it.
            pCBNetlistSetting.SetDefaultSetting();
            //以下を設定しておく
            pCBNetlistSetting.ContainsJumper = item.ContainsJumper;
            return new ExportPcbNetListOptionDto()
            {
                NetListOption = new NetListOption()
                {
                    CadType = item.CadType,
                    PartName = item.PartName,
                    ValueName = item.ValueName,
                    EncodingCodePage = item.EncodingCodePage
                },
                PcbNetListSetting = pCBNetlistSetting
            };
        }
    }
}
