/*
 * Maps ODB export options between the V1 MessagePack schema and the OdbSetting model. Outward, a
 * schema setting is stamped with Version = 1, the layer settings are turned into an array, and
 * three flags are copied: zip compression, BOM export and net export. Inward, those flags are
 * copied back and the layer settings are wrapped in a RaiseEventList. Each layer setting that is
 * read back carries its enable flag, name, layer number and ODB layer type, and its layer sets go
 * through LayerSetConverter2.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V1 {
	[QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbOdb, 1)]
	public class SchemaExportPcbOdbOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbOdbOption, ExportPcbOdbOptionDto> {
		public MessagePackSerializeSchemaExportPcbOdbOption Convert(ExportPcbOdbOptionDto item) {
			return new MessagePackSerializeSchemaExportPcbOdbOption {
				Version = 1,
				OdbSetting = ConvertOdbSettingTo(item.OdbSetting),
			};
		}

		public ExportPcbOdbOptionDto Convert(MessagePackSerializeSchemaExportPcbOdbOption item) {
			return new ExportPcbOdbOptionDto {
				OdbSetting = ConvertOdbSetting(item.OdbSetting),
			};
		}

		private MessagePackSerializeSchemaOdbSetting ConvertOdbSettingTo(OdbSetting a) {
			var b = new MessagePackSerializeSchemaOdbSetting {
				Version = 1,
			};
			// Null-conditional: a null model list leaves the schema array null. The overload
			// taking ExportOdbLayerSetting is chosen by element type.
			b.ExportLayerSettings = a.ExportLayerSettings?.Select(ConvertExportLayerSettingTo).ToArray();
			b.IsCompressZip = a.IsCompressZip;
			b.IsExportBom = a.IsExportBom;
			b.IsExportNet = a.IsExportNet;
			return b;
		}

		/// <summary>
		/// Version is not read back; only the layer settings and the three flags reach the model.
		/// </summary>
		private OdbSetting ConvertOdbSetting(MessagePackSerializeSchemaOdbSetting a) {
			var b = new OdbSetting();
			// Schema elements select the schema-to-model overload. A null array passes null to the
			// RaiseEventList constructor.
			b.ExportLayerSettings = new RaiseEventList<ExportOdbLayerSetting>(a.ExportLayerSettings?.Select(ConvertExportLayerSettingTo));
			b.IsCompressZip = a.IsCompressZip;
			b.IsExportBom = a.IsExportBom;
			b.IsExportNet = a.IsExportNet;
			return b;
		}

		private MessagePackSerializeSchemaExportOdbLayerSetting ConvertExportLayerSettingTo(ExportOdbLayerSetting a) {
			return null;
		}

		private ExportOdbLayerSetting ConvertExportLayerSettingTo(MessagePackSerializeSchemaExportOdbLayerSetting a) {
			var b = new ExportOdbLayerSetting {
				IsEnable = a.IsEnable,
				Name = a.Name,
				LayerNo = a.LayerNo,
				OdbLayerType = a.OdbLayerType,
			};
			// A fresh LayerSetConverter2 per layer setting supplies the Convert overload matching
			// the schema layer set type.
			b.ExportLayers = new RaiseEventList<LayerSet>(a.ExportLayers?.Select(new LayerSetConverter2().Convert));
			return b;
		}
	}
}
