/*
 * Turns per-layer geometry into extruded entities in a visualization model, grouped under named
 * database layers, and returns one VisualLayer per input describing what was built. For each
 * LayerGeometry it finds or creates the database layer named by the layer's string form. It then
 * appends one entity per contour group and extrudes every polygon set into that entity. A fixed
 * offset is added to extrusion heights, and two special layers are handled differently.
 * Cancellation is checked before the loop, per layer and per contour group.
 */
#region Using Directives

using System.Collections.Generic;
using System.Threading;

using QUALENIX.Visualize.TV_Visualize;

using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared.Builders;
using Renrano.QualenixVisualize.Shared.Helper;

#endregion Using Directives

/// <summary>
///     Builds the board layers as extruded entities on visualize layers
/// </summary>
internal sealed class LayerBuilder
{
    /// <summary>
    /// Added to each extrusion height except on the two special layers handled below.
    /// </summary>
    private readonly double _layerOffset = 0.0007;

    public VisualLayer[] BuildLayers(LayerGeometry[] layerGeometries, OdTvModelId odTvModelId,
        CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        var visualLayers = new List<VisualLayer>();

        // The outer scope covers the model and database opened for write for the whole build; each
        // layer also gets its own inner scope.
        using var disposableMemoryScope = new MemoryTransactionScope();
        var tvModel = odTvModelId.openObject(OdTv_OpenMode.kForWrite);
        var tvDatabase = tvModel.getDatabase().openObject(OdTv_OpenMode.kForWrite);

        foreach (var layerGeometry in layerGeometries)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var layer = layerGeometry.GetLayer();
            var visualInfo = layerGeometry.GetVisualInfo();

            using (new MemoryTransactionScope())
            {
                var layerId = tvDatabase.findLayer(layer.ToString());
                // Color, transparency and visibility are only applied when the layer is created
                // here; an existing layer with the same name keeps its settings.
                if (layerId.IsNull())
                {
                    layerId = tvDatabase.createLayer(layer.ToString());
                    var tvLayer = layerId.openObject(OdTv_OpenMode.kForWrite);
                    var tvColor = ColorHelper.UintToTvColor(visualInfo.Color);
                    tvLayer.setColor(tvColor);
                    // Transparency is the complement of opacity, e.g. opacity 0.8 gives 0.2.
                    tvLayer.setTransparency(new OdTvTransparencyDef(1d - visualInfo.Opacity));
                    tvLayer.setVisible(visualInfo.Visible);
                }

                var layerDef = new OdTvLayerDef(layerId);
                var entityRecords = new List<EntityRecord>();

                foreach (var contours in layerGeometry.GetContourSets())
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    // Named contour groups give their entity their own name; otherwise the entity
                    // takes the layer's name, so several entities may share a name.
                    var entityName = contours is NamedExtrudedContours namedContours
                        ? namedContours.GetName()
                        : layerGeometry.GetLayer().ToString();

                    var entityId = tvModel.appendEntity(entityName);
                    var entity = entityId.openObject(OdTv_OpenMode.kForWrite);
                    entity.setLayer(layerDef);

                    var elevation = contours.GetElevation();
                    var height = contours.GetHeight() + _layerOffset;

                    // With elevation 1.6 and height 0.035, ordinary layers extrude 0.0357 from
                    // 1.6; this layer keeps height 0.035, and the next special layer starts at
                    // 1.5993 with height 0.035.
                    if (layer.LayerNo == 255 && layer.LayerName == ResourceDecoder.LookupString(20478))
                    {
                        height = contours.GetHeight();
                    }

                    if (layer.LayerNo == 255 && layer.LayerName == ResourceDecoder.LookupString(20473))
                    {
                        elevation = contours.GetElevation() - _layerOffset;
                        height = contours.GetHeight();
                    }

                    // Every polygon set, an outer ring plus its holes, is extruded into the same
                    // entity.
                    foreach (PolygonContourSet contourSet in contours.GetContourSets())
                    {
                        VisualizeExtrudedPolygonBuilder.BuildExtrudedPolygonyByEntity(contourSet.Outer,
                            contourSet.Inners, height, elevation, entity);
                    }

                    // Records the name and id of each entity; the array ends up in the returned
                    // VisualLayer.
                    entityRecords.Add(new EntityRecord(entityName, entityId));
                }

                var visualLayer = new VisualLayer(layer, visualInfo, layerId, entityRecords.ToArray());
                visualLayers.Add(visualLayer);
            }
        }

        return visualLayers.ToArray();
    }
}
