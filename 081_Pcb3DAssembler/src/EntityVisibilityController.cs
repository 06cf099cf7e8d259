/*
 * Adds part visibility to the scene controller base: subclasses fill Bodies with entity batches,
 * and the base's PartVisible setter calls ApplyPartVisibility here to show or hide every id in
 * them.
 */
using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;
using Renrano.QualenixKernel.Shared.Scopes;
using System;

internal abstract class EntityVisibilityController : PcbSceneControllerBase
{
    /// <summary>
    /// Stays null until a subclass assigns it; while null, visibility changes do nothing here,
    /// though the base still records the new flag.
    /// </summary>
    protected EntityBatch[] Bodies;
    public EntityVisibilityController(PCBObjects pcb_objects, PCBEnvironment environment, string model_name = "Model")
        : base(pcb_objects, environment, model_name)
    {
    }
    protected override void ApplyPartVisibility(bool part_visible)
    {
        if (Bodies == null)
        {
            return;
        }
        using (new MemoryTransactionScope(Environment.CurrentManagedThreadId))
        {
            foreach (var item in Bodies)
            {
                // Each id is tried both as a group and as an entity, and visibility is set on
                // whichever open returns non-null, possibly both.
                foreach (var on in item.GetEntityIds())
                {
                    OdTvGroup group = on.openObjectAsGroup();
                    if (group != null)
                    {
                        group.setVisibility(new OdTvVisibilityDef(part_visible));
                    }
                    OdTvEntity entity = on.openObject();
                    if (entity != null)
                    {
                        entity.setVisibility(new OdTvVisibilityDef(part_visible));
                    }
                }
            }
        }
    }
}
