/*
 * Copies a solder property's thickness and specific gravity to and from the version 1 MessagePack
 * schema, stamping Version 1 on write and ignoring it on read.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;

internal sealed class SolderPropertyConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSolderProperty, SolderProperty>
{
    internal static SolderPropertyConverter GetInstance() => _instance;
    /// <summary>
    /// Single shared instance; the converter has no state, so one instance serves all calls.
    /// </summary>
    private static readonly SolderPropertyConverter _instance = new SolderPropertyConverter();

    public MessagePackSerializeSchemaSolderProperty Convert(SolderProperty item)
    {
        // A null property converts to null, and reading does the same.
        if (item is null)
        {
            return null;
        }
        return new MessagePackSerializeSchemaSolderProperty()
        {
            Version = 1,
            Thickness = item.Thickness,
            SpecificGravity = item.SpecificGravity
        };
    }

    public SolderProperty Convert(MessagePackSerializeSchemaSolderProperty item)
    {
        if (item is null)
        {
            return null;
        }
        return new SolderProperty()
        {
            Thickness = item.Thickness,
            SpecificGravity = item.SpecificGravity
        };
    }
}
