/*
 * Links a 3D layer to its visual info, its layer id in the visualization database and the entity
 * records on it; the scene controller finds layers here when it changes color, opacity and
 * visibility.
 */
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using System;
using QUALENIX.Visualize.TV_Visualize;

internal sealed class VisualLayer
{
    private readonly Pcb3DLayer layer;
    private readonly VisualInfo visualInfo;
    private readonly OdTvLayerId layerId;
    private readonly EntityRecord[] entities;
    public VisualLayer(Pcb3DLayer layer, VisualInfo visual_info, OdTvLayerId layer_id, EntityRecord[] entities)
    {
        this.layer = layer;
        visualInfo = visual_info;
        layerId = layer_id;
        // A null entity list becomes empty, so GetEntities never returns null.
        this.entities = entities ?? Array.Empty<EntityRecord>();
    }
    public Pcb3DLayer GetLayer()
    {
        return layer;
    }
    public VisualInfo GetVisualInfo()
    {
        return visualInfo;
    }
    public OdTvLayerId GetLayerId()
    {
        return layerId;
    }
    public EntityRecord[] GetEntities()
    {
        return entities;
    }
}
