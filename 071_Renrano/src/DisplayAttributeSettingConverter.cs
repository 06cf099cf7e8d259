/*
 * Converts the display-attribute setting, two string lists and a sorting flag, between the model
 * and its MessagePack schema record. Null input gives null output in both directions.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

internal sealed class DisplayAttributeSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDisplayAttributeSetting, DisplayAttributeSetting>, ISchemaConverter
{
    private static readonly DisplayAttributeSettingConverter instance = new DisplayAttributeSettingConverter();

    internal static DisplayAttributeSettingConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaDisplayAttributeSetting Convert(DisplayAttributeSetting item)
    {
        if (item != null)
        {
            // Here the lists are copied without a null-conditional, so HiddenAttributes and
            // DisplayOrder must be non-null; otherwise ToArray throws instead of writing null.
            return new MessagePackSerializeSchemaDisplayAttributeSetting
            {
                Version = 1,
                HiddenAttributes = item.HiddenAttributes.ToArray(),
                DisplayOrder = item.DisplayOrder.ToArray(),
                EnableSorting = item.EnableSorting
            };
        }

        return null;
    }

    public DisplayAttributeSetting Convert(MessagePackSerializeSchemaDisplayAttributeSetting item)
    {
        if (item != null)
        {
            // Version is not read back, and the stored arrays are passed straight to the
            // RaiseEventList constructors with no null fallback.
            return new DisplayAttributeSetting
            {
                HiddenAttributes = new RaiseEventList<string>(item.HiddenAttributes),
                DisplayOrder = new RaiseEventList<string>(item.DisplayOrder),
                EnableSorting = item.EnableSorting
            };
        }

        return null;
    }
}
