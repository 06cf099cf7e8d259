/*
 * Converts V2 net-list export options, which wrap a V1 net-list option plus a PCB net-list
 * setting. The V1 part goes to a fresh SchemaExportPcbNetListOptionV1Converter in each direction.
 * The setting is handled by the private overloads below, which store only the jumper and test-land
 * flags.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// ネットリストの出力オプションをMessagePackに変換するコンバーター。
    /// </summary>
    public class
        SchemaExportPcbNetListOptionV2Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbNetListOptionV2,
            ExportPcbNetListOptionDto>
    {
        /// <summary>
        /// 出力オプション情報から、出力オプションMessagePackデータに変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public MessagePackSerializeSchemaExportPcbNetListOptionV2 Convert(ExportPcbNetListOptionDto item)
        {
            // Version is 2 here while the nested setting schema is written as Version 1, because
            // the two numbers track different schemas.
            return new MessagePackSerializeSchemaExportPcbNetListOptionV2()
            {
                Version = 2,
                NetListOption = new SchemaExportPcbNetListOptionV1Converter().Convert(item.NetListOption),
                PCBNetlistSetting = Convert(item.PcbNetListSetting),
            };
        }

        /// <summary>
        /// 出力オプションMessagePackデータから、出力オプション情報に変換します
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public ExportPcbNetListOptionDto Convert(MessagePackSerializeSchemaExportPcbNetListOptionV2 item)
        {
            return new ExportPcbNetListOptionDto()
            {
                NetListOption = new SchemaExportPcbNetListOptionV1Converter().Convert(item.NetListOption),
                PcbNetListSetting = Convert(item.PCBNetlistSetting),
            };
        }

        private MessagePackSerializeSchemaPcbNetListSettingV1 Convert(PCBNetlistSetting a)
        {
            return new MessagePackSerializeSchemaPcbNetListSettingV1()
            {
                Version = 1,
                ContainsJumper = a.ContainsJumper,
                ContainsTestLand = a.ContainsTestLand,
            };
        }

        private PCBNetlistSetting Convert(MessagePackSerializeSchemaPcbNetListSettingV1 a)
        {
            var setting = new PCBNetlistSetting();
            // SetDefaultSetting runs before the two stored flags are assigned, so every field the
            // schema does not carry gets its default. Reversing the order could overwrite the
            // restored flags with defaults.
            setting.SetDefaultSetting();
            setting.ContainsJumper = a.ContainsJumper;
            setting.ContainsTestLand = a.ContainsTestLand;
            return setting;
        }
    }
}
