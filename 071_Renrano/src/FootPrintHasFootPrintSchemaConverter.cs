/*
 * Converts FootPrintHasFootPrint records between the PCB model and the V1 MessagePack schema. The
 * instance ID, the footprint path and name, and the top and bottom prohibited-layer flags are
 * copied field for field in both directions. A null argument returns null. The one shared
 * converter is obtained through GetInstance.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data.DesignPersistence.Schema.V1;

/// <inheritdoc/>
internal sealed class FootPrintHasFootPrintSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFootPrintHasFootPrint, FootPrintHasFootPrint>
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly FootPrintHasFootPrintSchemaConverter instance = new FootPrintHasFootPrintSchemaConverter();
    internal static FootPrintHasFootPrintSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <inheritdoc/>
    public MessagePackSerializeSchemaFootPrintHasFootPrint Convert(FootPrintHasFootPrint item)
    {
        if (item != null)
        {
            // Version 1 is added on write. The other five fields mirror the model exactly, so a
            // write followed by a read gives back equal field values.
            return new MessagePackSerializeSchemaFootPrintHasFootPrint()
            {
                Version = 1,
                InstanceID = item.InstanceID,
                FootPrintPath = item.FootPrintPath,
                FootPrintName = item.FootPrintName,
                ProhibitedTopLayer = item.ProhibitedTopLayer,
                ProhibitedBottomLayer = item.ProhibitedBottomLayer
            };
        }

        return null;
    }

    /// <inheritdoc/>
    public FootPrintHasFootPrint Convert(MessagePackSerializeSchemaFootPrintHasFootPrint item)
    {
        if (item != null)
        {
            // Version is not checked when reading, and the ID, names and flags are taken without
            // validation.
            return new FootPrintHasFootPrint()
            {
                InstanceID = item.InstanceID,
                FootPrintPath = item.FootPrintPath,
                FootPrintName = item.FootPrintName,
                ProhibitedTopLayer = item.ProhibitedTopLayer,
                ProhibitedBottomLayer = item.ProhibitedBottomLayer
            };
        }

        return null;
    }
}
