/*
 * Reads a stored V1 MessagePack batch export setting into a BatchSettingDto. Null collections are
 * dropped. Each remaining collection keeps its name, has its common setting converted by
 * BatchCommonSettingConverter, and passes each of its items to BatchExportSettingConverter.
 */
using System.Linq;
using Renrano.Data.Force;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
	[QMessagePackConverterMetadata(SchemaType.MPackBatchExportSetting, 1)]
	public class SchemaBatchExportSettingConverter : ISchemaConverter<
		Schema.V1.MessagePackSerializeSchemaBatchExportSetting, BatchSettingDto>
	{
		public Schema.V1.MessagePackSerializeSchemaBatchExportSetting Convert(BatchSettingDto item)
		{
			return null;
		}

		public BatchSettingDto Convert(Schema.V1.MessagePackSerializeSchemaBatchExportSetting item)
		{
			return new BatchSettingDto
			{
				Settings = item.Settings.Where(a => a != null).Select(a=>Convert(a)).ToList()
			};
		}
		
		private BatchSettingItemCollection Convert(Schema.V1.MessagePackSerializeSchemaBatchExportSettingCollection a)
		{
			return new BatchSettingItemCollection(
				a.SettingName,
				new BatchCommonSettingConverter().Convert(a.CommonSetting),
				a.Settings.Select(Convert).ToArray());
		}

        private BatchSettingItem Convert(Schema.V1.MessagePackSerializeSchemaBatchExportSettingItem a)
        {
            return new BatchExportSettingConverter().Convert(a);
        }
	}
}
