/*
 * Converts the editable BOM setting and its attribute list between the model and the MessagePack
 * schema. The public overloads copy the three flags and map the list element by element through
 * the private overloads, which Select(Convert) picks by element type. Every overload returns null
 * for null input.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

internal sealed class EditableBomSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEditableBomSetting, EditableBomSetting>, ISchemaConverter
{
    /// <summary>
    /// One shared instance, reused because the class keeps no instance fields.
    /// </summary>
    private static readonly EditableBomSettingConverter instance = new EditableBomSettingConverter();

    internal static EditableBomSettingConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaEditableBomSetting Convert(EditableBomSetting item)
    {
        if (item != null)
        {
            // A null Attributes list is written as a null array, while a null entry in a non-null
            // list becomes a null array element. Each attribute record is stamped Version 1.
            return new MessagePackSerializeSchemaEditableBomSetting
            {
                Version = 1,
                Attributes = item.Attributes?.Select(Convert).ToArray(),
                IsViewNoneBomExportLibrary = item.IsViewNoneBomExportLibrary,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = item.IsGroupingViewFormatListing
            };
        }

        return null;
    }

    public EditableBomSetting Convert(MessagePackSerializeSchemaEditableBomSetting item)
    {
        if (item != null)
        {
            // Loading turns a missing array into an empty list, so a saved null list comes back
            // with zero items; null entries inside the array stay null in the list.
            return new EditableBomSetting
            {
                Attributes = new RaiseEventList<EditableBomSettingAttribute>(item.Attributes?.Select(Convert) ?? Enumerable.Empty<EditableBomSettingAttribute>()),
                IsViewNoneBomExportLibrary = item.IsViewNoneBomExportLibrary,
                IsGroupingSameAttribute = item.IsGroupingSameAttribute,
                IsGroupingViewFormatListing = item.IsGroupingViewFormatListing
            };
        }

        return null;
    }

    private MessagePackSerializeSchemaEditableBomSettingAttribute Convert(EditableBomSettingAttribute a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaEditableBomSettingAttribute
            {
                Version = 1,
                AttributeName = a.AttributeName,
                IsVisible = a.IsVisible,
                ColumnLength = a.ColumnLength
            };
        }

        return null;
    }

    private EditableBomSettingAttribute Convert(MessagePackSerializeSchemaEditableBomSettingAttribute a)
    {
        if (a != null)
        {
            return new EditableBomSettingAttribute
            {
                AttributeName = a.AttributeName,
                IsVisible = a.IsVisible,
                ColumnLength = a.ColumnLength
            };
        }

        return null;
    }
}
