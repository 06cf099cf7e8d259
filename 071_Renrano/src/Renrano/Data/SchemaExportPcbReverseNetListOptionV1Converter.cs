/*
 * Reads a saved reverse net-list export option into an ExportPcbReverseNetListOptionDto. The write
 * direction returns null for any input, so no schema object is produced from a DTO. On read, the
 * four NetListOption fields are copied across, and a PCBReverseNetlistSetting is built from its
 * defaults with only ContainsJumper overridden by the stored value.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
    public class SchemaExportPcbReverseNetListOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbReverseNetListOptionV1, ExportPcbReverseNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbReverseNetListOptionV1 Convert(ExportPcbReverseNetListOptionDto item)
        {
            return null;//意図的にnullを返す
        }

        public ExportPcbReverseNetListOptionDto Convert(MessagePackSerializeSchemaExportPcbReverseNetListOptionV1 item)
        {
            PCBReverseNetlistSetting pCBNetlistSetting = new PCBReverseNetlistSetting();
            // Defaults go in first so that the ContainsJumper assigned next is not replaced. Any
            // other member of the setting keeps the value SetDefaultSetting gives it.
            pCBNetlistSetting.SetDefaultSetting();
            //以下を設定しておく
            pCBNetlistSetting.ContainsJumper = item.ContainsJumper;
            return new ExportPcbReverseNetListOptionDto()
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
