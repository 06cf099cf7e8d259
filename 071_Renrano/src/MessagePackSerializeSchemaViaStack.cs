/*
 * Converts pad stacks and via stacks between the PCB model and their MessagePack schema records.
 * PadStackConverter is the entry point for both: it passes a ViaStack, or its schema record, on to
 * ViaStackConverter and handles a plain pad stack itself. Both converters copy the shared pad
 * fields and pass CopperConnectSetting and Revision through their own converters. They also run
 * each inner object through PcbAbstractDataConverter, so nested shapes are converted recursively.
 * Only ViaStackConverter writes the via-only fields, such as KeepAliveUnderUnconnection,
 * IsAvailable and the four Last values.
 */
using Renrano.Data.PCB;
using System;
using System.Linq;
using System.Text;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;
using MessagePack;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;

internal sealed class ViaStackConverter : ISchemaInnerConverter<MessagePackSerializeSchemaViaStack, ViaStack>
{
    private static readonly ViaStackConverter Instance = new ViaStackConverter();
    internal static ViaStackConverter GetViaStackConverter()
    {
        return Instance;
    }

    public MessagePackSerializeSchemaViaStack Convert(ViaStack item)
    {
        if (item != null)
        {
            // The via-only fields come first, followed by the fields shared with a plain pad stack
            // in the same order PadStackConverter uses. A field added to pad stacks must be added
            // here as well, or via stacks will not carry it.
            var value = new MessagePackSerializeSchemaViaStack()
            {
                Version = 1,
                KeepAliveUnderUnconnection = item.KeepAliveUnderUnconnection,
                IsAvailable = item.IsAvailable,
                LastTop = item.LastTop,
                LastBottom = item.LastBottom,
                LastTopSolder = item.LastTopSolder,
                LastBottomSolder = item.LastBottomSolder,
                CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(item.CopperConnectSetting),
                ConnectedInnerLayers = item.ConnectedInnerLayers,
                Revision = RevisionConverter.GetInstance().Convert(item.Revision),
                NetName = item.NetName,
                PadNumber = item.PadNumber,
                CenterX = item.CenterX,
                CenterY = item.CenterY,
                Angle = item.Angle,
                IsMirror = item.IsMirror,
                RefusingTearDrop = item.RefusingTearDrop,
                Description = item.Description,
                PadID = item.PadID,
                PadSwapID = item.PadSwapID
            };
            // A null InnerObjects list stays null in the record; otherwise each inner object is
            // converted, in order, into an array.
            value.InnerObjects = item.InnerObjects?.Select(t => PcbAbstractDataConverter.GetInstance().Convert(t)).ToArray();
            value.ID = item.ID;
            return value;
        }
        return default;
    }

    /// <summary>
    /// Rebuilds the model in the same field order as the writing method; Version is not read.
    /// </summary>
    public ViaStack Convert(MessagePackSerializeSchemaViaStack item)
    {
        if (item != null)
        {
            var value = new ViaStack()
            {
                KeepAliveUnderUnconnection = item.KeepAliveUnderUnconnection,
                IsAvailable = item.IsAvailable,
                LastTop = item.LastTop,
                LastBottom = item.LastBottom,
                LastTopSolder = item.LastTopSolder,
                LastBottomSolder = item.LastBottomSolder,
                CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(item.CopperConnectSetting),
                ConnectedInnerLayers = item.ConnectedInnerLayers,
                Revision = RevisionConverter.GetInstance().Convert(item.Revision),
                NetName = item.NetName,
                PadNumber = item.PadNumber,
                CenterX = item.CenterX,
                CenterY = item.CenterY,
                Angle = item.Angle,
                IsMirror = item.IsMirror,
                RefusingTearDrop = item.RefusingTearDrop,
                Description = item.Description,
                PadID = item.PadID,
                PadSwapID = item.PadSwapID
            };
            // On reading, a missing list becomes an empty RaiseEventList. So a via saved with
            // InnerObjects null comes back with zero inner objects, not null.
            value.InnerObjects = new RaiseEventList<AbstractData>(item.InnerObjects?.Select(t => PcbAbstractDataConverter.GetInstance().Convert(t)) ?? Enumerable.Empty<AbstractData>());
            value.ID = item.ID;
            return value;
        }
        return default;
    }
}

internal sealed class PadStackConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPadStack, PadStack>
{
    private static readonly PadStackConverter Instance = new PadStackConverter();
    internal static PadStackConverter GetPadStackConverter()
    {
        return Instance;
    }
    public MessagePackSerializeSchemaPadStack Convert(PadStack item)
    {
        // ViaStack must be tested before PadStack. A via stack is also a PadStack, and the general
        // case would write a plain pad record without the via fields.
        switch (item)
        {
            case ViaStack viaStack:
                {
                    return ViaStackConverter.GetViaStackConverter().Convert(viaStack);
                }

            case PadStack padStack:
                {
                    if (item != null)
                    {
                        // Version 1 is written to the record; neither read path checks it.
                        var value = new MessagePackSerializeSchemaPadStack()
                        {
                            Version = 1,
                            CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(padStack.CopperConnectSetting),
                            ConnectedInnerLayers = item.ConnectedInnerLayers,
                            Revision = RevisionConverter.GetInstance().Convert(padStack.Revision),
                            NetName = item.NetName,
                            PadNumber = item.PadNumber,
                            CenterX = item.CenterX,
                            CenterY = item.CenterY,
                            Angle = item.Angle,
                            IsMirror = item.IsMirror,
                            RefusingTearDrop = item.RefusingTearDrop,
                            Description = item.Description,
                            PadID = item.PadID,
                            PadSwapID = item.PadSwapID
                        };
                        // As with vias, a null InnerObjects list stays null in the record.
                        value.InnerObjects = padStack.InnerObjects?.Select(t => PcbAbstractDataConverter.GetInstance().Convert(t)).ToArray();
                        value.ID = item.ID;
                        return value;
                    }
                    break;
                }
        }
        // A null pad stack matches neither case and ends here: Setting.Break() is called and null
        // is returned.
        if (item is null)
        {
            Setting.Break();
        }
        return null;
    }

    public PadStack Convert(MessagePackSerializeSchemaPadStack item)
    {
        // A schema via record goes to ViaStackConverter, so the model gets a ViaStack with its
        // extra fields. Every other non-null record, including any other derived schema type, is
        // built as a plain PadStack.
        switch (item)
        {
            case MessagePackSerializeSchemaViaStack viaStack:
                {
                    return ViaStackConverter.GetViaStackConverter().Convert(viaStack);
                }

            default:
                {
                    if (item != null)
                    {
                        // CopperConnectSetting and Revision go through their own converters in
                        // both directions, so their nested parts follow those converters' rules.
                        var value = new PadStack()
                        {
                            CopperConnectSetting = CopperConnectSettingConverter.GetInstance().Convert(item.CopperConnectSetting),
                            ConnectedInnerLayers = item.ConnectedInnerLayers,
                            Revision = RevisionConverter.GetInstance().Convert(item.Revision),
                            NetName = item.NetName,
                            PadNumber = item.PadNumber,
                            CenterX = item.CenterX,
                            CenterY = item.CenterY,
                            Angle = item.Angle,
                            IsMirror = item.IsMirror,
                            RefusingTearDrop = item.RefusingTearDrop,
                            Description = item.Description,
                            PadID = item.PadID,
                            PadSwapID = item.PadSwapID,
                        };
                        // Missing inner objects become an empty list, the same rule
                        // ViaStackConverter uses.
                        value.InnerObjects = new RaiseEventList<AbstractData>(item.InnerObjects?.Select(t => PcbAbstractDataConverter.GetInstance().Convert(t)) ?? Enumerable.Empty<AbstractData>());
                        value.ID = item.ID;
                        return value;
                    }
                    break;
                }
        }
        // Null records break out of the default case and reach this point, where Setting.Break()
        // is called and null is returned.
        if (item is null)
        {
            Setting.Break();
        }
        return null;
    }
}
