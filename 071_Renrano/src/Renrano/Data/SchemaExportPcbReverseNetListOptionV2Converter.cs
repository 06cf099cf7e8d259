/*
 * Converts reverse net-list export options to and from a Version 2 MessagePack schema, and stores
 * the full option in both directions. The NetListOption part is delegated to a
 * NetListOptionSchemaConverter created on each call. The PCB setting is handled by the private
 * overloads here, which persist ContainsJumper, ContainsTestLand and IsUseFixNet.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportPcbReverseNetListOptionV2Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbReverseNetListOptionV2, ExportPcbReverseNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbReverseNetListOptionV2 Convert(ExportPcbReverseNetListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbReverseNetListOptionV2()
            {
                Version = 2,
                NetListOption = new NetListOptionSchemaConverter().Convert(item.NetListOption),
                PcbNetListSetting = Convert(item.PcbNetListSetting)
            };
        }

        public ExportPcbReverseNetListOptionDto Convert(MessagePackSerializeSchemaExportPcbReverseNetListOptionV2 item)
        {
            return new ExportPcbReverseNetListOptionDto()
            {
                NetListOption = new NetListOptionSchemaConverter().Convert(item.NetListOption),
                PcbNetListSetting = Convert(item.PcbNetListSetting)
            };
        }

        /// <summary>
        /// The nested setting object is stamped with Version 1, separate from the outer Version 2.
        /// Only the three flags listed are written.
        /// </summary>
        private MessagePackSerializeSchemaPcbReverseNetListSettingV1 Convert(PCBReverseNetlistSetting item)
        {
            return new MessagePackSerializeSchemaPcbReverseNetListSettingV1()
            {
                Version=1,
                ContainsJumper = item.ContainsJumper,
                ContainsTestLand = item.ContainsTestLand,
                IsUseFixNet = item.IsUseFixNet
            };
        }

        private PCBReverseNetlistSetting Convert(MessagePackSerializeSchemaPcbReverseNetListSettingV1 item)
        {
            // Builds the setting from the three stored flags without calling SetDefaultSetting.
            // Any other member keeps the value the PCBReverseNetlistSetting initializer leaves it
            // with.
            return new PCBReverseNetlistSetting()
            {
                ContainsJumper = item.ContainsJumper,
                ContainsTestLand = item.ContainsTestLand,
                IsUseFixNet=item.IsUseFixNet
            };
        }
    }
}
