/*
 * Converts a pin assignment, holding a list of gate assignments and the dummy field, between the
 * model and its V1 MessagePack record. Each gate assignment goes through the shared
 * LibraryHasGateAssignConverter. Null input gives null output. Only the outgoing record carries
 * Version = 1.
 */
using System;
using System.Linq;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;


internal sealed class LibraryHasPinAssignConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasPinAssign, LibraryHasPinAssign>, ISchemaConverter
{
    private static readonly LibraryHasPinAssignConverter self = new LibraryHasPinAssignConverter();

    internal static LibraryHasPinAssignConverter GetInstance() { return LibraryHasPinAssignConverter.self; }
    public MessagePackSerializeSchemaLibraryHasPinAssign Convert(LibraryHasPinAssign item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaLibraryHasPinAssign()
            {
                Version = 1,
                GateAssigns = item.GateAssigns?.Select(LibraryHasGateAssignConverter.GetInstance().Convert).ToArray(),
                dummy = item.dummy
            };

        }
        return null;
    }

    public LibraryHasPinAssign Convert(MessagePackSerializeSchemaLibraryHasPinAssign item)
    {

        if (item != null)
        {
            return new LibraryHasPinAssign()
            {
                GateAssigns = new RaiseEventList<LibraryHasGateAssign>(item.GateAssigns?.Select(LibraryHasGateAssignConverter.GetInstance().Convert) ?? Enumerable.Empty<LibraryHasGateAssign>()),
                dummy = item.dummy
            };

        }
        return null;
    }
}
