/*
 * Converts a footprint attribute between the PCB model and the V1 MessagePack schema. The
 * attribute's path, input type, name, value and visibility flag are copied one to one in each
 * direction. Null in gives null out, and callers reach the converter through the shared instance
 * from GetInstance.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data.DesignPersistence.Schema.V1;

/// <inheritdoc/>
internal sealed class FootPrintHasAttributeSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFootPrintHasAttribute, FootPrintHasAttribute>
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly FootPrintHasAttributeSchemaConverter instance = new FootPrintHasAttributeSchemaConverter();
    internal static FootPrintHasAttributeSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <inheritdoc/>
    public MessagePackSerializeSchemaFootPrintHasAttribute Convert(FootPrintHasAttribute item)
    {
        if (item != null)
        {
            // Version 1 is set on write and is the only schema field that does not come from the
            // model.
            return new MessagePackSerializeSchemaFootPrintHasAttribute()
            {
                Version = 1,
                Path = item.Path,
                InputType = item.InputType,
                Name = item.Name,
                Value = item.Value,
                Visible = item.Visible
            };
        }

        return null;
    }

    /// <inheritdoc/>
    public FootPrintHasAttribute Convert(MessagePackSerializeSchemaFootPrintHasAttribute item)
    {
        if (item != null)
        {
            // The reverse mapping copies the same five fields and never inspects Version, so a
            // record with any version number is read the same way.
            return new FootPrintHasAttribute()
            {
                Path = item.Path,
                InputType = item.InputType,
                Name = item.Name,
                Value = item.Value,
                Visible = item.Visible
            };
        }

        return null;
    }
}
