/*
 * Copies a Directory's parent ID, modification time, ID and name into its MessagePack schema
 * record and back, stamping Version 1 on the way out and ignoring it on the way in.
 */
using System;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class DirectoryConverter : ISchemaInnerConverter<MessagePackSerializeSchemaDirectory, Directory>
{
    public MessagePackSerializeSchemaDirectory Convert(Directory item)
    {
        // A null entity maps to null rather than throwing; the ! only quiets the
        // nullable-reference warning.
        if (item is null) return null!;
        return new()
        {
            Version = 1,
            ParentID = item.ParentID,
            ModifiedAt = item.ModifiedAt,
            ID = item.ID,
            Name = item.Name
        };
    }
    public Directory Convert(MessagePackSerializeSchemaDirectory item)
    {
        if (item is null) return null!;
        return new()
        {
            ParentID = item.ParentID,
            ModifiedAt = item.ModifiedAt,
            ID = item.ID,
            Name = item.Name
        };
    }

    //Singleton
    internal static DirectoryConverter Instance() => instance;
    private static readonly DirectoryConverter instance = new();
}
