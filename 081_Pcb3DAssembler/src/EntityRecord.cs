/*
 * Binds a name to one visualization entity id; both are stored as given, with no null check, and
 * returned by getters.
 */
using QUALENIX.Visualize.TV_Visualize;

internal sealed class EntityRecord
{
    private readonly string name;
    private readonly OdTvEntityId entityId;
    public EntityRecord(string name, OdTvEntityId entity_id)
    {
        this.name = name;
        entityId = entity_id;
    }
    public string GetName()
    {
        return name;
    }
    public OdTvEntityId GetEntityId()
    {
        return entityId;
    }
}
