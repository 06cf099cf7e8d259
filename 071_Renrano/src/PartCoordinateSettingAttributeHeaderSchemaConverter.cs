/*
 * Converts a part-coordinate attribute header, which holds only an attribute name, between the PCB
 * model and the MessagePack schema. Unlike the other converters shown, it uses the V2 schema types
 * and sets Version 2. Null input yields null, and the shared instance comes from GetInstance.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data.DesignPersistence.Schema.V2;

/// <inheritdoc/>
internal sealed class PartCoordinateSettingAttributeHeaderSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader, PartCoordinateSettingAttributeHeader>
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly PartCoordinateSettingAttributeHeaderSchemaConverter instance = new PartCoordinateSettingAttributeHeaderSchemaConverter();
    internal static PartCoordinateSettingAttributeHeaderSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <inheritdoc/>
    public MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader Convert(PartCoordinateSettingAttributeHeader item)
    {
        if (item != null)
        {
            // Version 2 matches the V2 schema namespace imported above, and AttributeName is the
            // only payload.
            return new MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader()
            {
                Version = 2,
                AttributeName = item.AttributeName
            };
        }

        return null;
    }

    /// <inheritdoc/>
    public PartCoordinateSettingAttributeHeader Convert(MessagePackSerializeSchemaPartCoordinateSettingAttributeHeader item)
    {
        if (item != null)
        {
            // Reading ignores Version and copies only the name, without checks for empty or null.
            return new PartCoordinateSettingAttributeHeader()
            {
                AttributeName = item.AttributeName
            };
        }

        return null;
    }
}
