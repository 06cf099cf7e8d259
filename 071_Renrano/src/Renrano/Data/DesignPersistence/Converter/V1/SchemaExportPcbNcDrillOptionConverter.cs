/*
 * Reads NC drill export options from the V1 MessagePack schema into the DTO. The drill setting and
 * the drill chart setting are each handed to a dedicated converter.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1 {
	[QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbNcDrill, 1)]
	public class SchemaExportPcbNcDrillOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbNcDrillOption, ExportPcbNcDrillOptionDto> {
		public MessagePackSerializeSchemaExportPcbNcDrillOption Convert(ExportPcbNcDrillOptionDto item) {
			return null;
		}

		public ExportPcbNcDrillOptionDto Convert(MessagePackSerializeSchemaExportPcbNcDrillOption item) {
			// A new converter instance is made for each setting on every call, so no state carries
			// between calls.
			return new ExportPcbNcDrillOptionDto {
				NCDrillSetting = new NCDrillSettingConverter().Convert(item.NCDrillSetting),
				NCDrillChartSetting = new NCDrillChartSettingConverter().Convert(item.NCDrillChartSetting),
			};
		}
	}
}
