/*
 * Maps a BOM setting between its in-memory model and the MessagePack schema objects, in both
 * directions. The two public Convert overloads handle the setting itself. They pass each attribute
 * header through the matching private overload, which Select(Convert) picks by element type. Every
 * overload returns null for null input, so nulls pass through unchanged. One shared instance
 * serves all callers, and the class has no instance fields.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using MessagePackSerializeSchemaBomSettingAttributeHeader = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaBomSettingAttributeHeader;

internal sealed class BomSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaBomSetting, BomSetting>, ISchemaConverter
{
    /// <summary>
    /// Created once when the type initializes; Instance() hands out this same object on every call.
    /// </summary>
    private static readonly BomSettingConverter instance = new BomSettingConverter();

    internal static BomSettingConverter Instance()
    {
        return instance;
    }

    /// <summary>
    /// Writes Version 1 on the setting record, while each header record gets Version 2 from its own
    /// overload. A null AttributeHeader stays null in the schema, and a null entry inside the list
    /// becomes a null array element.
    /// </summary>
    public MessagePackSerializeSchemaBomSetting Convert(BomSetting item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaBomSetting
            {
                Version = 1,
                AttributeHeader = item.AttributeHeader?.Select(Convert).ToArray(),
                IsViewNoneBomExportLibrary = item.IsViewNoneBomExportLibrary,
                IsCountNoMountParts = item.IsCountNoMountParts,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = item.IsGroupingViewFormatListing,
                ExportPath = item.ExportPath,
                VariationName = item.VariationName
            };
        }

        return null;
    }

    /// <summary>
    /// A null header array becomes an empty list rather than null, so a model saved with
    /// AttributeHeader null loads back with zero headers.
    /// </summary>
    public BomSetting Convert(MessagePackSerializeSchemaBomSetting item)
    {
        if (item != null)
        {
            return new BomSetting
            {
                AttributeHeader = new RaiseEventList<BomSettingAttributeHeader>(item.AttributeHeader?.Select(Convert) ?? Enumerable.Empty<BomSettingAttributeHeader>()),
                IsViewNoneBomExportLibrary = item.IsViewNoneBomExportLibrary,
                IsCountNoMountParts = item.IsCountNoMountParts,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = item.IsGroupingViewFormatListing,
                ExportPath = item.ExportPath,
                VariationName = item.VariationName
            };
        }

        return null;
    }

    private MessagePackSerializeSchemaBomSettingAttributeHeader Convert(BomSettingAttributeHeader a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaBomSettingAttributeHeader
            {
                Version = 2,
                AttributeName = a.AttributeName,
                IsVisible = a.IsVisible,
                ColumnLength = a.ColumnLength
            };
        }

        return null;
    }

    private BomSettingAttributeHeader Convert(MessagePackSerializeSchemaBomSettingAttributeHeader a)
    {
        if (a != null)
        {
            return new BomSettingAttributeHeader
            {
                AttributeName = a.AttributeName,
                IsVisible = a.IsVisible,
                ColumnLength = a.ColumnLength
            };
        }

        return null;
    }
}
