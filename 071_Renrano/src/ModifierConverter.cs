/*
 * Converts a Modifier, with its team, section and user IDs and their display names, to its
 * MessagePack schema record and back; all six fields are copied one to one, and only Version
 * differs between the two shapes.
 */
using System;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

internal sealed class ModifierConverter : ISchemaInnerConverter<MessagePackSerializeSchemaModifier, Modifier>
{
    public MessagePackSerializeSchemaModifier Convert(Modifier item)
    {
        // Returns null for null input instead of an empty record, so a missing modifier stays
        // missing after a round trip.
        if (item is null) return null!;
        return new()
        {
            Version = 1,
            TeamID = item.TeamID,
            TeamName = item.TeamName,
            SectionID = item.SectionID,
            SectionName = item.SectionName,
            UserID = item.UserID,
            UserName = item.UserName
        };
    }
    public Modifier Convert(MessagePackSerializeSchemaModifier item)
    {
        if (item is null) return null!;
        return new()
        {
            TeamID = item.TeamID,
            TeamName = item.TeamName,
            SectionID = item.SectionID,
            SectionName = item.SectionName,
            UserID = item.UserID,
            UserName = item.UserName
        };
    }

    //Singleton
    internal static ModifierConverter Instance() => instance;
    private static readonly ModifierConverter instance = new();
}
