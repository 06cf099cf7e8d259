/*
 * Maps part coordinate export options between the V1 MessagePack schema and the
 * PartCoordinateSetting model. Outward, every schema object gets Version = 1, the scalar options
 * are copied, and the attribute header list becomes an array of headers that each carry one
 * attribute name. Inward, the same options are copied back, the version is dropped, and the
 * headers are rebuilt into a RaiseEventList. The flags for mount-type split, skipping parts not
 * output on the BOM, and mount-point output are assigned after the initializer in both directions.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V1 {
	[QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbPartCoord, 1)]
	public class SchemaExportPcbPartCoordinateOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPartCoordinateOption, ExportPcbPartCoordinateOptionDto> {
		public MessagePackSerializeSchemaExportPcbPartCoordinateOption Convert(ExportPcbPartCoordinateOptionDto item) {
			return new MessagePackSerializeSchemaExportPcbPartCoordinateOption {
				Version = 1,
				PartCoordinateSetting = ConvertPartCoordinateSettingTo(item.PartCoordinateSetting),
			};
		}

		public ExportPcbPartCoordinateOptionDto Convert(MessagePackSerializeSchemaExportPcbPartCoordinateOption item) {
			return new ExportPcbPartCoordinateOptionDto {
				PartCoordinateSetting = ConvertPartCoordinateSetting(item.PartCoordinateSetting),
			};
		}

		private MessagePackSerializeSchemaPartCoordinateSetting ConvertPartCoordinateSettingTo(PartCoordinateSetting a) {
			// A null PartCoordinateSetting throws NullReferenceException here, because a is read
			// without a check.
			var b = new MessagePackSerializeSchemaPartCoordinateSetting {
				Version = 1,
				Unit = a.Unit,
				PartCoordinateType = a.PartCoordinateType,
				OffsetX = a.OffsetX,
				OffsetY = a.OffsetY,
				FlipType = a.FlipType,
				Format = a.Format,
			};
			// A null AttributeHeader stays null in the schema rather than becoming an empty array.
			// The order of the headers is kept.
			b.AttributeHeader = a.AttributeHeader?.Select(ConvertAttributeHeaderTo).ToArray();
			b.IsSplitWithMountType = a.IsSplitWithMountType;
			b.IgnorePartUnOutputedOnBom = a.IgnorePartUnOutputedOnBom;
			b.IsOutputMountPoint = a.IsOutputMountPoint;
			return b;
		}

		private PartCoordinateSetting ConvertPartCoordinateSetting(MessagePackSerializeSchemaPartCoordinateSetting a) {
			var b = new PartCoordinateSetting {
				Unit = a.Unit,
				PartCoordinateType = a.PartCoordinateType,
				OffsetX = a.OffsetX,
				OffsetY = a.OffsetY,
				FlipType = a.FlipType,
				Format = a.Format,
			};
			// A null schema header array passes null to the RaiseEventList constructor. Otherwise
			// each header maps to one model header in the same order.
			b.AttributeHeader = new RaiseEventList<PartCoordinateSettingAttributeHeader>(a.AttributeHeader?.Select(ConvertAttributeHeader));
			b.IsSplitWithMountType = a.IsSplitWithMountType;
			b.IgnorePartUnOutputedOnBom = a.IgnorePartUnOutputedOnBom;
			b.IsOutputMountPoint = a.IsOutputMountPoint;
			return b;
		}

		/// <summary>
		/// Each header holds only its attribute name, so a round trip keeps the name and the
		/// position in the list.
		/// </summary>
		private MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader ConvertAttributeHeaderTo(PartCoordinateSettingAttributeHeader a) {
			return new MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader {
				Version = 1,
				AttributeName = a.AttributeName,
			};
		}

		private PartCoordinateSettingAttributeHeader ConvertAttributeHeader(MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader a) {
			return new PartCoordinateSettingAttributeHeader {
				AttributeName = a.AttributeName,
			};
		}
	}
}
