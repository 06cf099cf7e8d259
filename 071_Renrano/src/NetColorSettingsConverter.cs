/*
 * Converts the net colour settings, a list of entries each holding a net name, visibility and
 * colour, between the model and the MessagePack schema. The public overloads handle the container
 * and use the private overloads for each entry; Select(Convert) picks these by element type. Null
 * input yields null at every level.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

internal sealed class NetColorSettingsConverter : ISchemaInnerConverter<MessagePackSerializeSchemaNetColorSettings, NetColorSettings>, ISchemaConverter
{
    private static readonly NetColorSettingsConverter instance = new NetColorSettingsConverter();

    internal static NetColorSettingsConverter Instance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaNetColorSettings Convert(NetColorSettings item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaNetColorSettings
            {
                Version = 1,
                Settings = item.Settings?.Select(Convert).ToArray()
            };
        }

        return null;
    }

    public NetColorSettings Convert(MessagePackSerializeSchemaNetColorSettings item)
    {
        if (item != null)
        {
            return new NetColorSettings
            {
                Settings = new RaiseEventList<NetColorSetting>(item.Settings?.Select(Convert) ?? Enumerable.Empty<NetColorSetting>())
            };
        }

        return null;
    }

    private NetColorSetting Convert(MessagePackSerializeSchemaNetColorSetting a)
    {
        if (a != null)
        {
            return new NetColorSetting
            {
                NetName = a.NetName,
                IsVisible = a.IsVisible,
                Color = a.Color
            };
        }

        return null;
    }

    private MessagePackSerializeSchemaNetColorSetting Convert(NetColorSetting a)
    {
        if (a != null)
        {
            return new MessagePackSerializeSchemaNetColorSetting
            {
                Version = 1,
                NetName = a.NetName,
                IsVisible = a.IsVisible,
                Color = a.Color
            };
        }

        return null;
    }
}
