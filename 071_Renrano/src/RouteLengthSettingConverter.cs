/*
 * Copies a route length setting field by field between the PCB model and its version-1 MessagePack
 * schema type; the two Convert overloads mirror each other, and null in gives null out.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

internal sealed class RouteLengthSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaRouteLengthSetting, RouteLengthSetting>, ISchemaConverter
{
    /// <summary>
    /// Returns the single shared instance created by the static field at the end of the class.
    /// </summary>
    internal static RouteLengthSettingConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaRouteLengthSetting? Convert(RouteLengthSetting? item)
    {
        if (item is null) return null;

        return new MessagePackSerializeSchemaRouteLengthSetting
        {
            Version = 1,
            EnableDefaultLength = item.EnableDefaultLength,
            EnableLengthCheck = item.EnableLengthCheck,
            DefaultLength = item.DefaultLength,
            Tolerance = item.Tolerance,
            Name = item.Name
        };
    }

    public RouteLengthSetting? Convert(MessagePackSerializeSchemaRouteLengthSetting? item)
    {
        if (item is null) return null;

        return new RouteLengthSetting()
        {
            EnableDefaultLength = item.EnableDefaultLength,
            EnableLengthCheck = item.EnableLengthCheck,
            DefaultLength = item.DefaultLength,
            Tolerance = item.Tolerance,
            Name = item.Name
        };
    }

    private static readonly RouteLengthSettingConverter instance = new RouteLengthSettingConverter();
}
