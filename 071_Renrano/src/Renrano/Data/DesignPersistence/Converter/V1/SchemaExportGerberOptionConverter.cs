/*
 * Maps Gerber export options between the V1 MessagePack schema classes and the in-memory
 * GerberSetting model. Going out, each scalar setting is copied field by field, every schema
 * object is stamped with Version = 1, and aperture tables and layer settings become arrays. Coming
 * in, the same scalars are copied back and the collections are wrapped in RaiseEventList. Layer
 * settings that are read back also rebuild their working layer, and each of their layer sets goes
 * through LayerSetConverter2.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

#pragma warning disable CS0612

namespace Renrano.Data.DesignPersistence.Converter.V1 {
	/// <summary>
	/// Tags the converter with its schema type and schema version 1.
	/// </summary>
	[QMessagePackConverterMetadata(SchemaType.MPackExportSettingGerber, 1)]
	public class SchemaExportGerberOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbGerberOption, ExportGerberOptionDto> {
		public MessagePackSerializeSchemaExportPcbGerberOption Convert(ExportGerberOptionDto item) {
			return new MessagePackSerializeSchemaExportPcbGerberOption {
				Version = 1,
				GerberSetting = ConvertGerberSettingTo(item.GerberSetting),
			};
		}

		public ExportGerberOptionDto Convert(MessagePackSerializeSchemaExportPcbGerberOption item) {
			return new ExportGerberOptionDto {
				GerberSetting = ConvertGerberSetting(item.GerberSetting),
			};
		}

		/// <summary>
		/// A null GerberSetting throws NullReferenceException on the first field read.
		/// </summary>
		private MessagePackSerializeSchemaGerberSetting ConvertGerberSettingTo(GerberSetting a) {
			var b = new MessagePackSerializeSchemaGerberSetting {
				Version = 1,
				DigitOfInt = a.DigitOfInt,
				DigitOfFloat = a.DigitOfFloat,
				Unit = a.Unit,
				GerberType = a.GerberType,
				CoordinateRelationType = a.CoordinateRelationType,
				OffsetX = a.OffsetX,
				OffsetY = a.OffsetY,
				ZeroSuppressionType = a.ZeroSuppressionType,
				Prefix = a.Prefix,
				IsExportReport = a.IsExportReport,
				ReportExtension = a.ReportExtension,
				CoordinateOmit = a.CoordinateOmit,
				UseMacroAperture = a.UseMacroAperture,
			};

			// Null-conditional: a null ApertureTable leaves the schema array null, not empty. The
			// ConvertApertureTable overload is picked by element type, here the model-to-schema
			// one.
			b.ApertureTable = a.ApertureTable?.Select(ConvertApertureTable).ToArray();
			// Method-group overload resolution selects the ExportLayerSetting overload because the
			// elements are model objects.
			b.ExportLayerSettings = a.ExportLayerSettings?.Select(ConvertExportLayerSettingTo).ToArray();
			return b;
		}

		/// <summary>
		/// The Version read from the schema is not carried into the model, which only receives the
		/// setting values.
		/// </summary>
		private GerberSetting ConvertGerberSetting(MessagePackSerializeSchemaGerberSetting a) {
			var b = new GerberSetting {
				DigitOfInt = a.DigitOfInt,
				DigitOfFloat = a.DigitOfFloat,
				Unit = a.Unit,
				GerberType = a.GerberType,
				CoordinateRelationType = a.CoordinateRelationType,
				OffsetX = a.OffsetX,
				OffsetY = a.OffsetY,
				ZeroSuppressionType = a.ZeroSuppressionType,
				Prefix = a.Prefix,
				IsExportReport = a.IsExportReport,
				ReportExtension = a.ReportExtension,
				CoordinateOmit = a.CoordinateOmit,
				UseMacroAperture = a.UseMacroAperture,
			};
			// Here the elements are schema objects, so the schema-to-model ConvertApertureTable
			// overload is used. When ApertureTable is null, the constructor receives null.
			b.ApertureTable = new RaiseEventList<GerberSettingApertureTable>(a.ApertureTable?.Select(ConvertApertureTable));
			// Despite the To suffix, this resolves to the schema-to-model overload because the
			// elements are schema layer settings.
			b.ExportLayerSettings = new RaiseEventList<ExportLayerSetting>(a.ExportLayerSettings?.Select(ConvertExportLayerSettingTo));
			return b;
		}

		private MessagePackSerializeSchemaGerberSettingApertureTable ConvertApertureTable(GerberSettingApertureTable a) {
			return new MessagePackSerializeSchemaGerberSettingApertureTable {
				Version = 1,
				ApertureType = a.ApertureType,
				Diameter = a.Diameter,
				Angle = a.Angle,
				DCode = a.DCode,
				Height = a.Height,
			};
		}

		private GerberSettingApertureTable ConvertApertureTable(MessagePackSerializeSchemaGerberSettingApertureTable a) {
			return new GerberSettingApertureTable {
				ApertureType = a.ApertureType,
				Diameter = a.Diameter,
				Angle = a.Angle,
				DCode = a.DCode,
				Height = a.Height,
			};
		}

		private MessagePackSerializeSchemaExportLayerSetting ConvertExportLayerSettingTo(ExportLayerSetting a) {
			return null;
		}

		private ExportLayerSetting ConvertExportLayerSettingTo(MessagePackSerializeSchemaExportLayerSetting a) {
			var b = new ExportLayerSetting {
				IsEnable = a.IsEnable,
				Name = a.Name,
				FlipType = a.FlipType,
				OffsetX = a.OffsetX,
				OffsetY = a.OffsetY,
				WorkingLayer = ConvertWorkingLayerSetTo(a.WorkingLayer),
			};
			// One LayerSetConverter2 is created per layer setting, and its Convert overload
			// matching the schema element type maps each layer set.
			b.ExportLayers = new RaiseEventList<LayerSet>(a.ExportLayers?.Select(new LayerSetConverter2().Convert));
			return b;
		}

		/// <summary>
		/// The schema working layer is dereferenced without a check, so a null WorkingLayer throws
		/// NullReferenceException.
		/// </summary>
		private WorkingLayerSet ConvertWorkingLayerSetTo(MessagePackSerializeSchemaWorkingLayerSet a) {
			return new WorkingLayerSet {
				IsValid = a.IsValid,
				LayerType = a.LayerType,
				LayerNo = a.LayerNo,
			};
		}
	}
}
