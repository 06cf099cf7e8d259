/*
 * Converts part coordinate export options between the DTO and the version-1 MessagePack schema.
 * Each Convert forwards PartCoordinateSetting to a private Change overload. That overload copies
 * unit, coordinate type, offsets, flip type, format and the two boolean options one-to-one, and
 * maps each attribute header, which holds only an AttributeName. Writing sets Version = 1 on the
 * setting and on every header. Reading ignores those stamps and wraps the headers in a new
 * RaiseEventList.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;

namespace Renrano.Data
{
    public class SchemaExportPcbPartCoordinateOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1, ExportPcbPartCoordinateOptionDto>
    {
        /// <summary>
        /// Change dereferences item.PartCoordinateSetting without a null check, so a null setting
        /// throws NullReferenceException.
        /// </summary>
        public MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1 Convert(ExportPcbPartCoordinateOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1
            {
                Version = 1,
                PartCoordinateSetting = Change(item.PartCoordinateSetting)
            };
        }

        public ExportPcbPartCoordinateOptionDto Convert(MessagePackSerializeSchemaExportPcbPartCoordinateOptionV1 item)
        {
            return new ExportPcbPartCoordinateOptionDto
            {
                PartCoordinateSetting = Change(item.PartCoordinateSetting)
            };
        }

        /// <summary>
        /// A null AttributeHeader list comes out as a null array, and an empty list as an empty
        /// array. Header order is kept because Select walks the list in sequence, so headers A, B,
        /// C become elements 0, 1 and 2.
        /// </summary>
        private MessagePackSerializeSchemaPartCoordinateSettingV1 Change(PartCoordinateSetting partCoordinateSetting)
        {
            return new MessagePackSerializeSchemaPartCoordinateSettingV1
            {
                Version = 1,
                Unit = partCoordinateSetting.Unit,
                PartCoordinateType = partCoordinateSetting.PartCoordinateType,
                OffsetX = partCoordinateSetting.OffsetX,
                OffsetY = partCoordinateSetting.OffsetY,
                FlipType = partCoordinateSetting.FlipType,
                Format = partCoordinateSetting.Format,
                AttributeHeader = partCoordinateSetting.AttributeHeader?.Select(x => Change(x)).ToArray(),
                IsSplitWithMountType = partCoordinateSetting.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = partCoordinateSetting.IgnorePartUnOutputedOnBom
            };
        }

        /// <summary>
        /// On reading, a null AttributeHeader array reaches the RaiseEventList constructor as null.
        /// Otherwise the list holds the headers in array order.
        /// </summary>
        private PartCoordinateSetting Change(MessagePackSerializeSchemaPartCoordinateSettingV1 partCoordinateSetting)
        {
            return new PartCoordinateSetting
            {
                Unit = partCoordinateSetting.Unit,
                PartCoordinateType = partCoordinateSetting.PartCoordinateType,
                OffsetX = partCoordinateSetting.OffsetX,
                OffsetY = partCoordinateSetting.OffsetY,
                FlipType = partCoordinateSetting.FlipType,
                Format = partCoordinateSetting.Format,
                AttributeHeader = new RaiseEventList<PartCoordinateSettingAttributeHeader>(partCoordinateSetting.AttributeHeader?.Select(x => Change(x))),
                IsSplitWithMountType = partCoordinateSetting.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = partCoordinateSetting.IgnorePartUnOutputedOnBom
            };
        }

        /// <summary>
        /// Header conversion copies only AttributeName, so a header with a null name keeps that
        /// null in both directions.
        /// </summary>
        private MessagePackSerializeSchemaPartCoordinateSettingAttributeHeaderV1 Change(PartCoordinateSettingAttributeHeader attributeHeader)
        {
            return new MessagePackSerializeSchemaPartCoordinateSettingAttributeHeaderV1
            {
                Version = 1,
                AttributeName = attributeHeader.AttributeName
            };
        }

        private PartCoordinateSettingAttributeHeader Change(MessagePackSerializeSchemaPartCoordinateSettingAttributeHeaderV1 attributeHeader)
        {
            return new PartCoordinateSettingAttributeHeader
            {
                AttributeName = attributeHeader.AttributeName
            };
        }
    }
}
