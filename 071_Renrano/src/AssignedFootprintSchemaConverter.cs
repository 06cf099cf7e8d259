/*
 * Converts an assigned footprint between the PCB model and the V1 MessagePack schema, copying its
 * name and path in both directions. Null input yields null in either direction. Callers get the
 * single shared instance from GetInstance.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data.DesignPersistence.Schema.V1;

/// <inheritdoc/>
internal sealed class AssignedFootprintSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAssignedFootprint, AssignedFootprint>
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly AssignedFootprintSchemaConverter instance = new AssignedFootprintSchemaConverter();
    internal static AssignedFootprintSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <inheritdoc/>
    public MessagePackSerializeSchemaPcbAssignedFootprint Convert(AssignedFootprint item)
    {
        if (item != null)
        {
            // Version 1 is written so the stored record carries its schema version; the read
            // direction below ignores it.
            return new MessagePackSerializeSchemaPcbAssignedFootprint()
            {
                Version = 1,
                FootPrintName = item.FootPrintName,
                FootPrintPath = item.FootPrintPath
            };
        }

        return null;
    }

    /// <inheritdoc/>
    public AssignedFootprint Convert(MessagePackSerializeSchemaPcbAssignedFootprint item)
    {
        // Name and path are passed through without checks, so null or empty values are kept as
        // they are.
        if (item != null)
        {
            return new AssignedFootprint()
            {
                FootPrintName = item.FootPrintName,
                FootPrintPath = item.FootPrintPath
            };
        }

        return null;
    }
}
