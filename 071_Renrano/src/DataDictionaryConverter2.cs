/*
 * Converts a DataDictionary to and from its version-1 MessagePack schema. Every stored object goes
 * through AbstractDataConverter, and temp is copied as it is. A null dictionary gives null in both
 * directions.
 */
using Renrano.Data.Interface;
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V1;
using System.Linq;

internal sealed class DataDictionaryConverter2 : ISchemaInnerConverter<MessagePackSerializeSchemaDataDictionary, DataDictionary>, ISchemaConverter
{
    internal static DataDictionaryConverter2 Instance()
    {
        return instance;
    }

    private static readonly DataDictionaryConverter2 instance = new DataDictionaryConverter2();

    /// <summary>
    /// DataDictionary > MessagePackSerializeSchemaDataDictionary
    /// </summary>
    public MessagePackSerializeSchemaDataDictionary Convert(DataDictionary item)
    {
        if (item != null)
        {
            // Objects are converted in order into a new array, and a null Objects list stays null
            // in the schema.
            return new MessagePackSerializeSchemaDataDictionary
            {
                Version = 1,
                Objects = item.Objects?.Select(AbstractDataConverter.GetInstance().Convert).ToArray(),
                temp = item.temp
            };
        }
        return null;
    }

    /// <summary>
    /// MessagePackSerializeSchemaDataDictionary > DataDictionary
    /// </summary>
    public DataDictionary Convert(MessagePackSerializeSchemaDataDictionary item)
    {
        if (item != null)
        {
            // On load a null Objects array becomes an empty RaiseEventList, so a dictionary saved
            // with null Objects comes back with an empty list. Select keeps the element order.
            return new DataDictionary
            {
                Objects = new Renrano.Utility.Collection.RaiseEventList<AbstractData>(item.Objects?.Select(AbstractDataConverter.GetInstance().Convert)??Enumerable.Empty<AbstractData>()),
                temp = item.temp
            };
        }
        return null;
    }
}
