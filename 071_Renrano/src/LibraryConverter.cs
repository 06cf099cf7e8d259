/*
 * Translates a Library and everything nested in it to and from the version-1 MessagePack record:
 * pins, symbol groups, attributes, footprints, spice item, variation and workspace. Each nested
 * part is handed to its own converter singleton, so this class only decides how collections are
 * shaped on each side: arrays in the record, RaiseEventList instances in the model. The two
 * Convert overloads are chosen by argument type, and the method groups passed to Select resolve
 * the same way for each element type.
 */
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using System;
using System.Linq;

internal sealed class LibraryConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDataLibrary, Library>, ISchemaConverter
{
    internal static LibraryConverter GetInstance() { return LibraryConverter.instance; }
    public MessagePackSerializeSchemaDataLibrary Convert(Library item)
    {
        if (item == null) return null;
        // On save each collection is null-propagated and materialized with ToArray, so a null
        // model list becomes a null array and an empty list becomes an empty array.
        return new MessagePackSerializeSchemaDataLibrary()
        {
            Version = 1,
            ActiveSymbolGroupInstanceID = item.ActiveSymbolGroupInstanceID,

            Pins = item.Pins?.Select(LibraryHasPinConverter.GetInstance().Convert).ToArray(),
            SymbolGroups = item.SymbolGroups?.Select(SymbolGroupConverter.GetInstance().Convert).ToArray(),
            Attributes = item.Attributes?.Select(LibraryHasAttributeConverter.Instance().Convert).ToArray(),

            TopAssignedFootprints = FootprintsConverter2.GetInstance().Convert(item.TopAssignedFootprints),
            BottomAssignedFootprints = FootprintsConverter2.GetInstance().Convert(item.BottomAssignedFootprints),
            FootPrints = item.FootPrints?.Select(LibraryHasFootPrintConverter.Instance().Convert).ToArray(),
            IPCFootPrints = item.IPCFootPrints?.Select(LibraryHasIPCFootPrintConverter.Instance().Convert).ToArray(),
            ActiveFootPrintPath = item.ActiveFootPrintPath,
            SpiceItem = LibraryHasSpiceItemConverter.Instance().Convert(item.SpiceItem),
            Variation = LibraryHasVariationConverter.Instance().Convert(item.Variation),
            CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(item.CcmWorkspace),

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    public Library Convert(MessagePackSerializeSchemaDataLibrary item)
    {
        if (item == null) return null;
        // On load every collection is wrapped in a new RaiseEventList, and a null array falls back
        // to Enumerable.Empty, so the model never receives a null list. Example: a Library saved
        // with Pins null writes Pins as null, and loading that record gives an empty Pins list, so
        // a round trip does not keep the null. Single-object parts such as SpiceItem and
        // CcmWorkspace are passed straight to their converters, with no null check here.
        return new Library()
        {
            ActiveSymbolGroupInstanceID = item.ActiveSymbolGroupInstanceID,
            Pins = new RaiseEventList<LibraryHasPin>(item.Pins?.Select(LibraryHasPinConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasPin>()),
            SymbolGroups = new RaiseEventList<LibraryHasSymbolGroup>(item.SymbolGroups?.Select(SymbolGroupConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasSymbolGroup>()),
            Attributes = new RaiseEventList<LibraryHasAttribute>(item.Attributes?.Select(LibraryHasAttributeConverter.Instance().Convert) ?? Enumerable.Empty<LibraryHasAttribute>()),

            TopAssignedFootprints = FootprintsConverter2.GetInstance().Convert(item.TopAssignedFootprints),
            BottomAssignedFootprints = FootprintsConverter2.GetInstance().Convert(item.BottomAssignedFootprints),
            FootPrints = new RaiseEventList<LibraryHasFootPrint>(item.FootPrints?.Select(LibraryHasFootPrintConverter.Instance().Convert) ?? Enumerable.Empty<LibraryHasFootPrint>()),
            IPCFootPrints = new RaiseEventList<LibraryHasIPCFootPrint>(item.IPCFootPrints?.Select(LibraryHasIPCFootPrintConverter.Instance().Convert) ?? Enumerable.Empty<LibraryHasIPCFootPrint>()),
            ActiveFootPrintPath = item.ActiveFootPrintPath,
            SpiceItem = LibraryHasSpiceItemConverter.Instance().Convert(item.SpiceItem),
            Variation = LibraryHasVariationConverter.Instance().Convert(item.Variation),
            CcmWorkspace = Ccm2WorkspaceConverter3.GetInstance().Convert(item.CcmWorkspace),

            Path = item.Path,

            Name = item.Name,

            Breath = item.Breath,
            MirrorAngleType = item.MirrorAngleType,
            InstanceID = item.InstanceID,
        };
    }
    private static readonly LibraryConverter instance = new LibraryConverter();
}
