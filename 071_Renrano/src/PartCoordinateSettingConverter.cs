/*
 * Converts a PartCoordinateSetting to and from its MessagePack schema object. Scalar values such
 * as Unit, the offsets, FlipType and Format are copied as they stand. Each AttributeHeader entry
 * is translated by PartCoordinateSettingAttributeHeaderSchemaConverter. Callers use the shared
 * instance from GetInstance, and both directions return null for a null input.
 */
using System;
using System.Linq;
using System.Text;

using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

sealed class PartCoordinateSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPartCoordinateSetting, PartCoordinateSetting>
{
    static readonly PartCoordinateSettingConverter _Converter = new PartCoordinateSettingConverter();
    internal static PartCoordinateSettingConverter GetInstance() => _Converter;
    public MessagePackSerializeSchemaPartCoordinateSetting Convert(PartCoordinateSetting item)
    {
        if(item is not null)
        {
            // Version is stamped as 2 and is not read back by the reverse Convert. When
            // AttributeHeader is null, the ?. operator leaves the schema array null. When it holds
            // two headers, the result is a two-element array in the same order.
            return new MessagePackSerializeSchemaPartCoordinateSetting
            {
                Version = 2,
                Unit = item.Unit,
                PartCoordinateType = item.PartCoordinateType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                FlipType = item.FlipType,
                Format = item.Format,
                AttributeHeader = item.AttributeHeader?.Select(v => PartCoordinateSettingAttributeHeaderSchemaConverter.GetInstance().Convert(v)).ToArray(),
                IsSplitWithMountType = item.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = item.IgnorePartUnOutputedOnBom,
            };
        }
        // default is null for this class type, matching the null returns of the other converters.
        return default;
    }

    public PartCoordinateSetting Convert(MessagePackSerializeSchemaPartCoordinateSetting item)
    {
        if(item is not null)
        {
            // AttributeHeader is rebuilt as a RaiseEventList, and the ?? fallback turns a null
            // array into an empty list. A null list on save therefore becomes an empty list on
            // load.
            return new PartCoordinateSetting
            {
                Unit = item.Unit,
                PartCoordinateType = item.PartCoordinateType,
                OffsetX = item.OffsetX,
                OffsetY = item.OffsetY,
                FlipType = item.FlipType,
                Format = item.Format,
                AttributeHeader = new RaiseEventList<PartCoordinateSettingAttributeHeader>(item.AttributeHeader?.Select(v => PartCoordinateSettingAttributeHeaderSchemaConverter.GetInstance().Convert(v)) ?? Enumerable.Empty<PartCoordinateSettingAttributeHeader>()),
                IsSplitWithMountType = item.IsSplitWithMountType,
                IgnorePartUnOutputedOnBom = item.IgnorePartUnOutputedOnBom,
            };
        }
        // Reached only when item is null.
        return default;
    }
}
