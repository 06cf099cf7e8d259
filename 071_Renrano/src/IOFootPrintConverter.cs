/*
 * Converts an IOFootPrint, which pairs an Environment with a FootPrint, to and from its
 * MessagePack schema record. Environment is delegated to PcbSchemaConverter and FootPrint to
 * FootPrintConverter.
 */
using Renrano.Data.Interface;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;

internal sealed class IOFootPrintConverter : ISchemaInnerConverter<MessagePackSerializeSchemaIOFootPrint, IOFootPrint>, ISchemaConverter
{
    private static readonly IOFootPrintConverter instance = new();

    internal static IOFootPrintConverter GetInstance()
    {
        return instance;
    }

    public MessagePackSerializeSchemaIOFootPrint Convert(IOFootPrint item)
    {
        if (item is not null)
        {
            return new MessagePackSerializeSchemaIOFootPrint()
            {
                Version = 1,
                Environment = PcbSchemaConverter.GetInstance().Convert(item.Environment),
                FootPrint = FootPrintConverter.GetInstance().Convert(item.FootPrint)
            };
        }
        return null;
    }

    public IOFootPrint Convert(MessagePackSerializeSchemaIOFootPrint item)
    {
        if (item is not null)
        {
            return new IOFootPrint()
            {
                Environment = PcbSchemaConverter.GetInstance().Convert(item.Environment),
                FootPrint = FootPrintConverter.GetInstance().Convert(item.FootPrint)
            };
        }
        return null;
    }
}
