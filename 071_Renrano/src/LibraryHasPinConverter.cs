/*
 * Converts a library pin between the model and its V1 MessagePack record, copying the name,
 * number, swap and visibility flags, electric type, connection, remarks and allowable voltage by
 * name. SpiceOrder is not copied directly; it goes through SpicePinOrderConverter in both
 * directions. Null input gives null output. Only the outgoing record gets Version = 1.
 */
using System;

using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;


internal sealed class LibraryHasPinConverter : ISchemaInnerConverter<MessagePackSerializeSchemaLibraryHasPin, LibraryHasPin>, ISchemaConverter
{
    private static readonly LibraryHasPinConverter self = new LibraryHasPinConverter();

    internal static LibraryHasPinConverter GetInstance() { return LibraryHasPinConverter.self; }
    public MessagePackSerializeSchemaLibraryHasPin Convert(LibraryHasPin item)
    {
        if (item != null)
        {
            return new MessagePackSerializeSchemaLibraryHasPin()
            {
                Version = 1,
                PinName = item.PinName,
                PinNumber = item.PinNumber,
                Swap = item.Swap,
                Visible = item.Visible,
                ElectricType = item.ElectricType,
                Connect = item.Connect,
                Remarks = item.Remarks,
                AllowableVoltage = item.AllowableVoltage,
                SpiceOrder = SpicePinOrderConverter.Instance().Convert(item.SpiceOrder)
            };

        }
        return null;
    }

    public LibraryHasPin Convert(MessagePackSerializeSchemaLibraryHasPin item)
    {

        if (item != null)
        {
            return new LibraryHasPin()
            {
                PinName = item.PinName,
                PinNumber = item.PinNumber,
                Swap = item.Swap,
                Visible = item.Visible,
                ElectricType = item.ElectricType,
                Connect = item.Connect,
                Remarks = item.Remarks,
                AllowableVoltage = item.AllowableVoltage,
                SpiceOrder = SpicePinOrderConverter.Instance().Convert(item.SpiceOrder)
            };

        }
        return null;
    }
}
