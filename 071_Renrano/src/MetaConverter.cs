/*
 * Copies a key/value Meta pair into its schema record and back, writing Version 1 outward and
 * dropping it inward.
 */
using System;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class MetaConverter : ISchemaInnerConverter<MessagePackSerializeSchemaMeta, Meta>
{
    public MessagePackSerializeSchemaMeta Convert(Meta item)
    {
        if (item is null) return null!;
        return new()
        {
            Version = 1,
            Key = item.Key,
            Value = item.Value
        };
    }
    public Meta Convert(MessagePackSerializeSchemaMeta item)
    {
        // A null record yields null, so callers must handle missing entries themselves.
        if (item is null) return null!;
        return new()
        {
            Key = item.Key,
            Value = item.Value
        };
    }

    //Singleton
    internal static MetaConverter Instance() => instance;
    private static readonly MetaConverter instance = new();
}
