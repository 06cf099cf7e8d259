/*
 * Converts one gate assignment, a GateInstanceID paired with a PinNumber, between the model and
 * its V1 MessagePack record. Both overloads return null for null input, which lets callers map
 * lists that may contain null entries. Only the outgoing record gets Version = 1.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


internal sealed class LibraryHasGateAssignConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasGateAssign, LibraryHasGateAssign>, ISchemaConverter
{
    private static readonly LibraryHasGateAssignConverter self = new LibraryHasGateAssignConverter();

    /// <summary>
    /// The same shared instance is returned on every call, and the pin-assign converter uses it to
    /// map each of its GateAssigns.
    /// </summary>
    internal static LibraryHasGateAssignConverter GetInstance() { return LibraryHasGateAssignConverter.self; }
    public MessagePackSerializeSchemaLibraryHasGateAssign Convert(LibraryHasGateAssign item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaLibraryHasGateAssign()
            {
                Version = 1,
                GateInstanceID = item.GateInstanceID,
                PinNumber = item.PinNumber
            };

        }
        return null;
    }

    public LibraryHasGateAssign Convert(MessagePackSerializeSchemaLibraryHasGateAssign item)
    {

        if (item != null)
        {
            return new LibraryHasGateAssign()
            {
                GateInstanceID = item.GateInstanceID,
                PinNumber = item.PinNumber
            };

        }
        return null;
    }
}
