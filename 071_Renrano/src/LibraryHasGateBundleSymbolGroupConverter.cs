/*
 * Converts a symbol group, with its three nested lists GateBundles, Gates and PinAssigns plus
 * InstanceID, between the model and its V1 MessagePack record. Each list is mapped element by
 * element through the matching shared converter for bundles, gates or pin assigns, and those
 * converters recurse into their own children. Null input gives null output. Only the outgoing
 * record gets Version = 1.
 */
using System;
using System.Linq;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;


internal sealed class LibraryHasGateBundleSymbolGroupConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup, LibraryHasGateBundleSymbolGroup>, ISchemaConverter
{
    private static readonly LibraryHasGateBundleSymbolGroupConverter self = new LibraryHasGateBundleSymbolGroupConverter();

    internal static LibraryHasGateBundleSymbolGroupConverter GetInstance() { return LibraryHasGateBundleSymbolGroupConverter.self; }
    public MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup Convert(LibraryHasGateBundleSymbolGroup item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup()
            {
                Version = 1,
                GateBundles = item.GateBundles?.Select(LibraryHasGateBundleConverter.GetInstance().Convert).ToArray(),
                InstanceID = item.InstanceID,
                Gates = item.Gates?.Select(LibraryHasGateConverter.GetInstance().Convert).ToArray(),
                PinAssigns = item.PinAssigns?.Select(LibraryHasPinAssignConverter.GetInstance().Convert).ToArray()
            };

        }
        return null;
    }

    public LibraryHasGateBundleSymbolGroup Convert(MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup item)
    {

        if (item != null)
        {
            return new LibraryHasGateBundleSymbolGroup()
            {
                GateBundles = new RaiseEventList<LibraryHasGateBundle>(item.GateBundles?.Select(LibraryHasGateBundleConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasGateBundle>()),
                InstanceID = item.InstanceID,
                Gates = new RaiseEventList<LibraryHasGate>(item.Gates?.Select(LibraryHasGateConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasGate>()),
                PinAssigns = new RaiseEventList<LibraryHasPinAssign>(item.PinAssigns?.Select(LibraryHasPinAssignConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasPinAssign>())
            };

        }
        return null;
    }
}
