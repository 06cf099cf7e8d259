/*
 * Converts a UserProfile, including names, ancestry, IDs, email, type and its favorites list, to
 * its MessagePack schema record and back, passing each favorite to the shared FavoriteConverter.
 */
using System;
using System.Linq;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class UserProfileConverter : ISchemaInnerConverter<MessagePackSerializeSchemaUserProfile, UserProfile>
{
    /// <summary>
    /// A null Favorites list is written as null, because the ?. chain skips both Select and
    /// ToArray.
    /// </summary>
    public MessagePackSerializeSchemaUserProfile Convert(UserProfile item)
    {
        if (item is null) return null!;
        return new()
        {
            Version = 1,
            FirstName = item.FirstName,
            LastName = item.LastName,
            Ancestry = item.Ancestry,
            RenranoID = item.RenranoID,
            Email = item.Email,
            Favorites = item.Favorites?.Select(FavoriteConverter.Instance().Convert).ToArray(),
            Type = item.Type,
            ID = item.ID,
            Name = item.Name
        };
    }
    /// <summary>
    /// On read, a missing Favorites array becomes an empty collection, so a profile saved with null
    /// favorites comes back with an empty list rather than null.
    /// </summary>
    public UserProfile Convert(MessagePackSerializeSchemaUserProfile item)
    {
        if (item is null) return null!;
        return new()
        {
            FirstName = item.FirstName,
            LastName = item.LastName,
            Ancestry = item.Ancestry,
            RenranoID = item.RenranoID,
            Email = item.Email,
            Favorites = new(item.Favorites?.Select(FavoriteConverter.Instance().Convert) ?? Enumerable.Empty<Favorite>()),
            Type = item.Type,
            ID = item.ID,
            Name = item.Name
        };
    }

    //Singleton
    internal static UserProfileConverter Instance() => instance;
    private static readonly UserProfileConverter instance = new();
}
