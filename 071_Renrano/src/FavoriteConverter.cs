/*
 * Converts a Favorite, identified by parts ID, parts version and type, to its MessagePack schema
 * record and back; UserProfileConverter calls it for each entry of a profile's favorites list.
 */
using System;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;


internal sealed class FavoriteConverter : ISchemaInnerConverter<MessagePackSerializeSchemaFavorite, Favorite>
{
    public MessagePackSerializeSchemaFavorite Convert(Favorite item)
    {
        if (item is null) return null!;
        return new()
        {
            Version = 1,
            PartsID = item.PartsID,
            PartsVersion = item.PartsVersion,
            Type = item.Type
        };
    }
    /// <summary>
    /// Version on the record is not read back, so records with any Version value yield the same
    /// Favorite.
    /// </summary>
    public Favorite Convert(MessagePackSerializeSchemaFavorite item)
    {
        if (item is null) return null!;
        return new()
        {
            PartsID = item.PartsID,
            PartsVersion = item.PartsVersion,
            Type = item.Type
        };
    }

    //Singleton
    internal static FavoriteConverter Instance() => instance;
    private static readonly FavoriteConverter instance = new();
}
