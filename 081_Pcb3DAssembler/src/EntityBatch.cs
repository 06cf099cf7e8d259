/*
 * Holds a fixed group of visualization entity ids together with a sequence number, an enabled flag
 * and two strings; everything is set once at construction and read back through getters.
 */
using QUALENIX.Visualize.TV_Visualize;
using System;

internal sealed class EntityBatch
{
    private readonly OdTvEntityId[] entityIds = new OdTvEntityId[0];
    private readonly int sequence;
    private readonly bool isEnabled;
    private readonly string reference;
    private readonly string category;
    public EntityBatch(bool is_enabled, int sequence, string reference, string category, OdTvEntityId[] entity_ids)
    {
        // Only the id array is checked; reference and category may be null and are stored as
        // given.
        if (entity_ids == null)
        {
            throw new ArgumentNullException(ResourceDecoder.LookupString(19972));
        }
        this.sequence = sequence;
        this.reference = reference;
        this.category = category;
        isEnabled = is_enabled;
        // The caller's array is stored by reference, not copied, so later edits to it show through
        // GetEntityIds.
        entityIds = entity_ids;
    }
    public OdTvEntityId[] GetEntityIds()
    {
        return entityIds;
    }
    public int GetSequence()
    {
        return sequence;
    }
    public bool GetIsEnabled()
    {
        return isEnabled;
    }
    public string GetReference()
    {
        return reference;
    }
    public string GetCategory()
    {
        return category;
    }
}
