/*
 * Moves an EntityHash's two hash values into the schema record's V1 and V2 fields and back, with
 * Version fixed at 1 when writing.
 */
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.Web;

internal sealed class EntityHashConverter : ISchemaInnerConverter<MessagePackSerializeSchemaEntityHash, EntityHash>
{
    public MessagePackSerializeSchemaEntityHash Convert(EntityHash item)
    {
        if (item is null) return null!;
        return new()
        {
            Version = 1,
            V1 = item.FirstHash,
            V2 = item.SecondHash
        };
    }
    public EntityHash Convert(MessagePackSerializeSchemaEntityHash item)
    {
        // Null passes through as null in both directions, as in the other schema converters here.
        if (item is null) return null!;
        return new()
        {
            FirstHash = item.V1,
            SecondHash = item.V2
        };
    }

    //Singleton
    internal static EntityHashConverter Instance() => instance;
    private static readonly EntityHashConverter instance = new();
}
