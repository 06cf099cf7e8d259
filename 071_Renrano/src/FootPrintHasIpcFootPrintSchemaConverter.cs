/*
 * Converts FootPrintHasIPCFootPrint records between the PCB model and the V1 MessagePack schema.
 * The instance ID, the IPC footprint path and name, and the top and bottom prohibited-layer flags
 * are copied field for field in both directions. A null argument returns null. The single shared
 * converter is obtained through GetInstance.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Data.DesignPersistence.Schema.V1;

/// <inheritdoc/>
internal sealed class FootPrintHasIpcFootPrintSchemaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFootPrintHasIPCFootPrint, FootPrintHasIPCFootPrint>
{
    /// <summary>
    /// インスタンス
    /// </summary>
    private static readonly FootPrintHasIpcFootPrintSchemaConverter instance = new FootPrintHasIpcFootPrintSchemaConverter();
    internal static FootPrintHasIpcFootPrintSchemaConverter GetInstance()
    {
        return instance;
    }

    /// <inheritdoc/>
    public MessagePackSerializeSchemaFootPrintHasIPCFootPrint Convert(FootPrintHasIPCFootPrint item)
    {
        if (item != null)
        {
            // Version 1 is added on write. The five model fields map to same-named schema fields,
            // so a write followed by a read gives back equal values.
            return new MessagePackSerializeSchemaFootPrintHasIPCFootPrint()
            {
                Version = 1,
                InstanceID = item.InstanceID,
                IPCFootPrintPath = item.IPCFootPrintPath,
                IPCFootPrintName = item.IPCFootPrintName,
                ProhibitedTopLayer = item.ProhibitedTopLayer,
                ProhibitedBottomLayer = item.ProhibitedBottomLayer
            };
        }

        return null;
    }

    /// <inheritdoc/>
    public FootPrintHasIPCFootPrint Convert(MessagePackSerializeSchemaFootPrintHasIPCFootPrint item)
    {
        if (item != null)
        {
            // Version is not checked when reading, and the values are copied without validation.
            return new FootPrintHasIPCFootPrint()
            {
                InstanceID = item.InstanceID,
                IPCFootPrintPath = item.IPCFootPrintPath,
                IPCFootPrintName = item.IPCFootPrintName,
                ProhibitedTopLayer = item.ProhibitedTopLayer,
                ProhibitedBottomLayer = item.ProhibitedBottomLayer
            };
        }

        return null;
    }
}
