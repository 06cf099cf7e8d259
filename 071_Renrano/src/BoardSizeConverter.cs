/*
 * Converts board dimensions (height, width, depth) between the domain BoardSize and its version-1
 * MessagePack schema object, mapping null to null in both directions.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using System;
using Schema = Renrano.Data.DesignPersistence.Schema;

internal sealed class BoardSizeConverter : ISchemaInnerConverter<Schema.V1.MessagePackSerializeSchemaBoardSize, BoardSize>
{
    /// <summary>
    /// Single stateless instance returned by GetInstance.
    /// </summary>
    private static readonly BoardSizeConverter _instance = new BoardSizeConverter();

    internal static BoardSizeConverter GetInstance()
    {
        return _instance;
    }

    public Schema.V1.MessagePackSerializeSchemaBoardSize Convert(BoardSize item)
    {
        if (item is null) return null;
        // Version 1 is written only on this side; reading back ignores it and restores the three
        // dimensions.
        return new Schema.V1.MessagePackSerializeSchemaBoardSize
        {
            Version = 1,
            Height = item.Height,
            Width = item.Width,
            Depth = item.Depth,
        };
    }

    public BoardSize Convert(Schema.V1.MessagePackSerializeSchemaBoardSize item)
    {
        if (item is null) return null;
        return new BoardSize
        {
            Height = item.Height,
            Width = item.Width,
            Depth = item.Depth,
        };
    }
}
