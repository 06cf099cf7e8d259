/*
 * Cuts the drill holes out of the board outline and returns the result as one extruded layer.
 * GetClipOutPolygons builds polygons from the NC drill objects through the inherited BuildPolygons
 * and gives them all one winding. ToPolygonsAsync subtracts those polygons from the outline
 * polygons it is given and pairs the resulting contours with the visual settings for layer 0.
 * Board thickness sets both the extrusion z and the default spacing.
 */
using Clipper2Lib;

using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

internal sealed class ContourBuilder : PathBuilderBase
{
    private readonly LayerStackInfo _boardEnvironment;
    private readonly LayerVisualMap _visualInfo;

    public ContourBuilder(PCBObjects pcbObjects, PCBEnvironment pcbEnvironment, LayerStackInfo boardEnvironment, LayerVisualMap visualInfo) : base(pcbObjects, pcbEnvironment)
    {
        _boardEnvironment = boardEnvironment;
        _visualInfo = visualInfo;
    }

    protected override async Task<LayerGeometry[]> ToPolygonsAsync(PathsD clip_out_polygons, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        int offset = 0;

        // The indexer below throws KeyNotFoundException if this layer is not a key of the visual
        // map.
        var silkLayer = new Pcb3DLayer(0, ResourceDecoder.LookupString(19499));

        VisualInfo visualInfo_1 = _visualInfo.GetVisualInfos()[silkLayer];
        // The extrusion sits below zero by one board thickness; for a 1.6 mm board, z is -1.6.
        double z = 0 - _boardEnvironment.GetBoardThickness();
        PathsD clip_out_polygons_1 = GetClipOutPolygons(cancellationToken);
        // When there are no drill objects the clip set is empty, so the difference returns the
        // outline unchanged.
        PolygonContourSet[] polygonContourSets = ClipperEx.BooleanOpOrdered(ClipType.Difference, clip_out_polygons, clip_out_polygons_1, FillRule.NonZero, 4);

        ExtrudedContours physicalLayerProfile = new ExtrudedContours(offset, z, polygonContourSets);

        var information = new LayerGeometry(silkLayer, visualInfo_1, new ExtrudedContours[] { physicalLayerProfile });

        return new[] { information };
    }

    public override double GetDefaultSpacing()
    {
        return _boardEnvironment.GetBoardThickness();
    }

    /// <summary>
    /// ドリル穴の形状から切り抜き用のポリゴンを生成する。
    /// </summary>
    private PathsD GetClipOutPolygons(CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();

        DataDictionary drillObjects = BoardObjects.NCDrillObjects;
        if (drillObjects == null)
        {
            return new PathsD();
        }

        IEnumerable<AbstractData> objects = drillObjects.Objects;
        if (objects == null || !objects.Any())
        {
            return new PathsD();
        }

        PathsD drillPolygons = BuildPolygons(objects.ToArray(), cancellationToken);

        foreach (PathD polygon in drillPolygons)
        {
            // Under NonZero filling, overlapping clip paths of opposite winding would cancel to
            // zero and leave their overlap uncut, so every drill polygon is turned
            // counter-clockwise in place.
            if (!polygon.IsCcw())
            {
                polygon.Reverse();
            }
        }

        return drillPolygons;
    }
}
