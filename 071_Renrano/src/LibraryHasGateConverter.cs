/*
 * Converts one gate, with its InstanceID, GateNumber and symbol path and name, between the model
 * and its V1 MessagePack record. Null input gives null output in either direction. Version = 1 is
 * written only on the outgoing record and is not read back.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


internal sealed class LibraryHasGateConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasGate, LibraryHasGate>, ISchemaConverter
{
    private static readonly LibraryHasGateConverter self = new LibraryHasGateConverter();

    /// <summary>
    /// Returns the single shared instance; the symbol-group converter uses it to map each element
    /// of its Gates list.
    /// </summary>
    internal static LibraryHasGateConverter GetInstance() { return LibraryHasGateConverter.self; }
    public MessagePackSerializeSchemaLibraryHasGate Convert(LibraryHasGate item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaLibraryHasGate()
            {
                Version = 1,
                InstanceID = item.InstanceID,
                GateNumber = item.GateNumber,
                SymbolPath = item.SymbolPath,
                SymbolName = item.SymbolName
            };

        }
        return null;
    }

    /// <summary>
    /// Copies back the same four fields the other overload writes, so the two stay in step.
    /// </summary>
    public LibraryHasGate Convert(MessagePackSerializeSchemaLibraryHasGate item)
    {

        if (item != null)
        {
            return new LibraryHasGate()
            {
                InstanceID = item.InstanceID,
                GateNumber = item.GateNumber,
                SymbolPath = item.SymbolPath,
                SymbolName = item.SymbolName
            };

        }
        return null;
    }
}
