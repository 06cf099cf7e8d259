/*
 * Converts the board's stack-up, copper, pad and drill objects into extruded 2D contours for a 3D
 * PCB model, with heights descending from zero. ToPolygonsAsync first collects every drill as a
 * named layer range, then runs four tasks at once: the top surface and plate, the bottom plate and
 * surface, one geometry per stack layer, and the plated drill barrels. Each task clips its shapes
 * against those drill ranges. All height offsets come from the fixed gaps and the summed layer
 * thickness held in the constructor, so the parts line up without overlapping.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Clipper2Lib;
using Renrano.Data.PCB;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.QualenixDataShaper.PolygonBuilders;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using PadStack = Renrano.Data.PCB.PadStack;

internal sealed class PcbGeometryBuilder : PathBuilderBase
{
    /// <summary>
    /// Stack-up description used for layer order, per-layer thickness and plating thickness.
    /// </summary>
    private readonly LayerStackInfo _env;
    private readonly LayerVisualMap _palette;
    /// <summary>
    /// Total stack-up thickness, computed once in the constructor and used to place the bottom
    /// plate and surface below the inner layers.
    /// </summary>
    private readonly double _thickness;

    /// <summary>
    /// Fixed 0.02 offsets: the master gap is the top plate's thickness and the drop before the
    /// first stack layer, the plate gap is the bottom plate's thickness, the figure gap is the top
    /// surface's height above zero, and the bottom gap is the bottom surface's thickness.
    /// </summary>
    private readonly double _masterGap = 0.02;
    private readonly double _plateGap = 0.02;
    private readonly double _figureGap = 0.02;
    private readonly double _bottomGap = 0.02;

    public PcbGeometryBuilder(PCBObjects objects, PCBEnvironment env, LayerStackInfo visEnv, LayerVisualMap palette)
        : base(objects, env)
    {
        if (visEnv == null) throw new ArgumentNullException(ResourceDecoder.LookupString(20450));
        if (palette == null) throw new ArgumentNullException(ResourceDecoder.LookupString(20254));

        _env = visEnv;
        _palette = palette;

        // Summed over all layers, so an empty stack-up gives zero thickness.
        _thickness = _env.GetLayers().Sum(x => x.GetThickness());
    }

    protected override async Task<LayerGeometry[]> ToPolygonsAsync(PathsD outline, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();

        var board = _env;
        var plating = board.GetPlatingThickness();
        // Drill ranges are built once and shared read-only by all four tasks below.
        var drills = BuildDrillRanges(ct);
        // Layer numbers 1 and 255 stand for the top and bottom sides throughout this class, so
        // these are the drills that reach each outer side.
        var topPaths = drills.Where(x => x.Contains(1)).Select(x => x.GetPath()).ToArray();
        var maskPaths = drills.Where(x => x.Contains(255)).Select(x => x.GetPath()).ToArray();

        var topTask = Task.Run(() =>
        {
            ct.ThrowIfCancellationRequested();

            var shapePathTop = GetLayerPaths(true, ct);
            shapePathTop.AddRange(topPaths);

            // The top surface spans 0.02 down to 0, and the plate spans 0 down to -0.02, directly
            // under it.
            var surface = BuildSurface(_figureGap, 0, true, shapePathTop, ct);
            ct.ThrowIfCancellationRequested();
            var plate = BuildPlates(outline, true, 0, -_masterGap, shapePathTop, ct);

            return new[] { surface, plate };
        }, ct);

        var bottomTask = Task.Run(() =>
        {
            ct.ThrowIfCancellationRequested();

            var stackTh = _thickness;
            var shapePathBot = GetLayerPaths(false, ct);
            shapePathBot.AddRange(maskPaths);

            // Bottom heights hang below the whole stack. For a stack-up 1.6 thick, the plate spans
            // -1.62 to -1.64 and the surface spans -1.64 to -1.66.
            var shapeTop = -_masterGap - stackTh;
            var shapeBottom = shapeTop - _plateGap;
            var plate = BuildPlates(outline, false, shapeTop, shapeBottom, shapePathBot, ct);
            ct.ThrowIfCancellationRequested();

            var surfaceBottom = shapeBottom - _bottomGap;
            var surface = BuildSurface(shapeBottom, surfaceBottom, false, shapePathBot, ct);

            return new[] { plate, surface };
        }, ct);

        // This task gets no cancellation token, so it runs to the end even after cancellation has
        // been requested.
        var drillTask = Task.Run(() => new[] { BuildDrillLayer(board, drills, plating) });

        var figureTask = Task.Run(() =>
        {
            ct.ThrowIfCancellationRequested();
            return BuildFigures(outline, board, drills, ct);
        }, ct);

        // Any failure or cancellation in one task surfaces here as an exception, before any result
        // is read.
        await Task.WhenAll(topTask, bottomTask, drillTask, figureTask);

        // Output order is top surface, top plate, the stack-layer geometries, bottom plate, bottom
        // surface, then the drill layer.
        var res = new List<LayerGeometry>();
        res.AddRange(topTask.Result);
        res.AddRange(figureTask.Result);
        res.AddRange(bottomTask.Result);
        res.AddRange(drillTask.Result);
        return res.ToArray();
    }

    /// <summary>
    /// Distance from zero down to the bottom of the bottom plate, which is where the bottom surface
    /// starts. For example, 0.02 + 0.02 + 1.6 = 1.64.
    /// </summary>
    public override double GetDefaultSpacing()
    {
        var stackTh = _thickness;
        return _masterGap + _plateGap + stackTh;
    }

    private LayerGeometry BuildDrillLayer(LayerStackInfo board, NamedPathRange[] drills, double plating)
    {
        // Drill barrels go on a layer numbered -1, apart from the stack and side layers, and that
        // layer must have an entry in the palette.
        var layer = new Pcb3DLayer(-1, ResourceDecoder.LookupString(20232));
        var info = _palette.GetVisualInfos()[layer];

        // With no drills, the layer is still returned, but with no contours, so callers always
        // receive a drill layer.
        if (drills == null || drills.Length == 0) return new LayerGeometry(layer, info, Array.Empty<ExtrudedContours>());

        var res = new List<ExtrudedContours>();

        var filteredDrills = drills.Where(x => x.IsEnabled());
        var drillGap = -_masterGap;

        foreach (var inDrill in filteredDrills)
        {
            // The drill's start and end layer numbers become depths. The start uses the thickness
            // of all layers above it, and the end adds its own layer too. For thicknesses 0.035,
            // 1.5, 0.035 and a drill through all three, the barrel spans -0.02 to -1.59. A layer
            // number not found in the stack gives index -1, and that side then sums to zero.
            var startLayer = inDrill.GetMin();
            var endLayer = inDrill.GetMax();

            var inIdx = Array.FindIndex(board.GetLayers(), x => x.GetLayerNumber() == startLayer);
            var inStart = board.GetLayers().Take(inIdx).Sum(x => x.GetThickness());
            var topSplitIdx = Array.FindIndex(board.GetLayers(), x => x.GetLayerNumber() == endLayer);
            var topSlicing = board.GetLayers().Take(topSplitIdx + 1).Sum(x => x.GetThickness());

            var botStart = drillGap - inStart;
            var topStart = drillGap - topSlicing;
            // Each barrel is a ring: the outer edge is the drill outline inflated by the plating
            // thickness, and the hole is the drill outline itself, reversed so its winding runs
            // opposite to the outer edge.
            var inputPath = Drill_PolygonBuilder.InflateDrillPaths(inDrill.GetPath(), plating).ToPoint2dArray();
            var restPath = inDrill.GetPath().ToPoint2dArray();
            Array.Reverse(restPath);

            var contour = new PolygonContourSet(inputPath, new[] { restPath });
            res.Add(new NamedExtrudedContours(inDrill.GetName(), botStart, topStart, new[] { contour }));
        }

        return new LayerGeometry(layer, info, res.ToArray());
    }

    private LayerGeometry[] BuildFigures(PathsD outline, LayerStackInfo board, NamedPathRange[] drills, CancellationToken ct = default)
    {
        // Stack layers start just under the top plate, and each one sits below the summed
        // thickness of the layers before it in stack order.
        var height = -_masterGap;
        var layers = new ConcurrentBag<LayerGeometry>();
        var options = new ParallelOptions { CancellationToken = ct, MaxDegreeOfParallelism = Environment.ProcessorCount };

        // Layers are processed in parallel and collected in a ConcurrentBag, so the returned array
        // is not ordered by layer index.
        Parallel.For(0, board.GetLayers().Length, options, index =>
        {
            ct.ThrowIfCancellationRequested();

            var stackup = board.GetLayers()[index];
            var stackupHeight = board.GetLayers().Take(index).Sum(x => x.GetThickness());
            var top = height - stackupHeight;
            var bottom = top - stackup.GetThickness();

            // Inherited layers are built as a solid plane: the board outline minus every drill
            // whose range covers the layer, each inflated by the plating thickness.
            if (stackup.IsInherited())
            {
                var inputPath = ClipperEx.InflatePaths(GetRangeDrillPaths(stackup.GetLayerNumber(), drills), board.GetPlatingThickness());
                var out_ = ClipperEx.BooleanOpOrdered(ClipType.Difference, outline, inputPath, FillRule.NonZero, 4);
                var plane = new Pcb3DLayer(stackup.GetLayerNumber(), ResourceDecoder.LookupString(20319));
                var planeInfo = _palette.GetVisualInfos()[plane];

                layers.Add(new LayerGeometry(plane, planeInfo, new[] { new ExtrudedContours(top, bottom, out_) }));
                return;
            }

            // Other layers are split into per-net solids, each named by its net label and extruded
            // through the layer's full thickness.
            var nets = BuildNetContours(drills, stackup, ct);
            BoardEnvironment.LayerSetting.GetLayer(stackup.GetLayerNumber(), ResourceDecoder.LookupString(20293));
            var layer = new Pcb3DLayer(stackup.GetLayerNumber(), ResourceDecoder.LookupString(20293));
            var info = _palette.GetVisualInfos()[layer];

            var res = new List<ExtrudedContours>();
            foreach (var net in nets)
            {
                res.Add(new NamedExtrudedContours(net.GetLabel(), top, bottom, net.GetContourSets()));
            }

            layers.Add(new LayerGeometry(layer, info, res.ToArray()));
        });

        return layers.ToArray();
    }

    private ContourLabel[] BuildNetContours(NamedPathRange[] drills, StackLayerInfo stackup, CancellationToken ct = default)
    {
        var layerNumber = stackup.GetLayerNumber();
        // Returns no contours when the layer has no objects in this category, even if pads or
        // tapers would reach it.
        var objects = BoardObjects.Objects.LayerObjects.At(layerNumber).At(ResourceDecoder.LookupString(20274));

        if (objects == null) return Array.Empty<ContourLabel>();

        var res = new List<AbstractData>();
        res.AddRange(objects);

        // Taper objects and pad-stack pads on this layer are merged with the layer's own objects
        // before grouping.
        var taperObjects = GetLayerDictionarySet(layerNumber);
        if (taperObjects.Any()) res.AddRange(taperObjects);

        var pads = GetPadStackGeometry(layerNumber);
        if (pads.Any()) res.AddRange(pads);

        var drillPaths = GetLayerDrillPaths(layerNumber, drills);

        // Pads and other objects are grouped separately by display net name, so a net with both
        // can yield two labels with the same name.
        var padGroups = res.Where(x => x is AbstractPad).GroupBy(x => x.SharedDisplayNetName);
        var netGroups = res.Where(x => !(x is AbstractPad)).GroupBy(x => x.SharedDisplayNetName);

        var padPaths = UnionGroups(padGroups.ToArray(), ct);
        var netPaths = UnionGroups(netGroups.ToArray(), ct);

        var contours = new ConcurrentBag<ContourLabel>();
        var options = new ParallelOptions { CancellationToken = ct, MaxDegreeOfParallelism = Environment.ProcessorCount };

        Parallel.ForEach(netPaths, options, x =>
        {
            // Non-pad copper has the drills that reach this layer cut out of it, while pad shapes
            // pass through the same boolean call with no clip paths.
            var out_ = ClipperEx.BooleanOpOrdered(ClipType.Difference, x.Value, drillPaths, FillRule.NonZero, 4);
            contours.Add(new ContourLabel(x.Key, out_));
        });
        Parallel.ForEach(padPaths, options, x =>
        {
            var out_ = ClipperEx.BooleanOpOrdered(ClipType.Difference, x.Value, (PathsD)null, FillRule.NonZero, 4);
            contours.Add(new ContourLabel(x.Key, out_));
        });

        // The bag gives no fixed order among the labels.
        return contours.ToArray();
    }

    /// <summary>
    /// Builds one union of shapes per net group. Each item's polygon is built in parallel, then all
    /// of them are merged with a non-zero fill union so that overlapping traces and pads become one
    /// outline. Groups that yield no shapes are left out, so the result can be shorter than the
    /// input.
    /// </summary>
    protected KeyValuePair<string, PathsD>[] UnionGroups(IGrouping<string, AbstractData>[] groups, CancellationToken ct = default)
    {
        var res = new List<KeyValuePair<string, PathsD>>();

        foreach (var group in groups)
        {
            ct.ThrowIfCancellationRequested();

            var shapes = new ConcurrentBag<PathsD>();
            var options = new ParallelOptions { CancellationToken = ct, MaxDegreeOfParallelism = Environment.ProcessorCount };

            Parallel.ForEach(group, options, x =>
            {
                ct.ThrowIfCancellationRequested();
                // Arcs are turned into polygons using the base class's segment count, so curve
                // smoothness is the same across every shape.
                shapes.Add(PolygonBuilderSelector.Build(x, GetArcSegmentCount()));
            });

            if (!shapes.Any()) continue;

            var shapePath = new PathsD();
            foreach (var paths in shapes)
            {
                shapePath.AddRange(paths);
            }

            var union = ClipperEx.BooleanOpRaw(ClipType.Union, shapePath, FillRule.NonZero, 4);
            res.Add(new KeyValuePair<string, PathsD>(group.Key, union));
        }

        return res.ToArray();
    }

    #region Extension

    /// <summary>
    /// Flattens every collection stored under this layer in the taper objects map into one
    /// sequence. If the map is null or has no entry for the layer, the sequence is empty.
    /// </summary>
    private IEnumerable<AbstractData> GetLayerDictionarySet(int layer)
    {
        var shapeObjs = BoardObjects.TaperObjects.Objects;

        if (shapeObjs == null) return Enumerable.Empty<AbstractData>();
        if (!shapeObjs.ContainsKey(layer)) return Enumerable.Empty<AbstractData>();

        return shapeObjs[layer].Values.SelectMany(x => x);
    }

    /// <summary>
    /// Collects one named layer range per drill. Top-level pad stacks that have a drill add their
    /// own range. Child pads of pad or via stacks add a range too, taken from the parent's layer
    /// length and drill, unless the parent is SMD.
    /// </summary>
    private NamedPathRange[] BuildDrillRanges(CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();

        var shapeObjs = BoardObjects?.Objects?.AllObjects;
        if (shapeObjs == null) return Array.Empty<NamedPathRange>();

        var res = new List<NamedPathRange>();

        foreach (var data in BoardObjects.Objects.AllObjects)
        {
            ct.ThrowIfCancellationRequested();

            if (data.ParentData == null)
            {
                var padStack = data as PadStack;
                if (padStack == null || padStack.SharedDrill == null) continue;

                var stackLength = padStack.GetLayerLength();
                var stackPath = new Drill_PolygonBuilder().Build(padStack.SharedDrill, GetArcSegmentCount());
                // Drill shapes that fail validation are skipped, and the debugger breaks only when
                // one is attached.
                if (stackPath.IsInvalid())
                {
                    if (Debugger.IsAttached) Debugger.Break();
                    continue;
                }

                // The two layer-length values become the range's bounds, and the plated flag goes
                // with the path.
                res.Add(new NamedPathRange(data.SharedDisplayNetName, stackLength.Type1, stackLength.Type2, stackPath, padStack.SharedPlated));
                continue;
            }

            if (!data.ParentData.ItemType.EqualsAny(new object[] { PCBItemType.PadStack, PCBItemType.ViaStack })) continue;

            var pad = data as AbstractPad;
            if (pad == null) continue;

            var length = pad.ParentData.GetLayerLength();
            if (length.IsSMD) continue;

            if (pad.ParentData.SharedDrill == null)
            {
                Debugger.Break();
                continue;
            }

            var path = new Drill_PolygonBuilder().Build(pad.ParentData.SharedDrill, GetArcSegmentCount());
            if (path.IsInvalid())
            {
                if (Debugger.IsAttached) Debugger.Break();
                continue;
            }

            res.Add(new NamedPathRange(data.SharedDisplayNetName, length.Type1, length.Type2, path, pad.ParentData.SharedPlated));
        }

        return res.ToArray();
    }

    /// <summary>
    /// Finds pads from other layers that still belong on this layer.
    /// </summary>
    private IEnumerable<AbstractPad> GetPadStackGeometry(int layer)
    {
        var pads = BoardObjects.Objects.Pads;
        if (pads == null) return Enumerable.Empty<AbstractPad>();

        // With the pad list type, a pad counts when its own layer differs from this one but it
        // reports a connection to this layer.
        var padList = pads as PcbPadABList;
        if (padList != null)
        {
            var connected = new List<AbstractPad>();

            foreach (var d in padList)
            {
                if (d.Layer != layer && d.IsConnected(layer, (PCBEnvironment)null)) connected.Add(d);
            }

            return connected;
        }

        var res = new List<AbstractPad>();

        foreach (var x in BoardObjects.Objects.AllObjects)
        {
            if (x.ParentData == null) continue;
            if (!x.ParentData.ItemType.EqualsAny(new object[] { PCBItemType.PadStack, PCBItemType.ViaStack })) continue;
            // Otherwise, only stack-child pads of one layer-type category count. Pads on layers 1
            // and 255 are left out because the sides are handled by the surface and plate layers,
            // and SMD stacks are skipped.
            if (!x.SharedLayerType.Equals(ResourceDecoder.LookupString(20283))) continue;
            if (x.SharedLayer == 1) continue;
            if (x.SharedLayer == 255) continue;

            var length = x.ParentData.GetLayerLength();
            if (length.IsSMD) continue;

            // A pad on layer -1 applies to every layer in its stack's range, while any other pad
            // counts only on its own layer, and only when that layer is in range.
            if (x.SharedLayer == -1)
            {
                if (length.In(layer)) res.Add((AbstractPad)x);
            }
            else if (length.In(x.SharedLayer) && x.SharedLayer == layer)
            {
                res.Add((AbstractPad)x);
            }
        }

        return res;
    }

    /// <summary>
    /// The plate is the board outline minus the given paths, extruded between the two heights and
    /// placed on side layer 1 or 255.
    /// </summary>
    private LayerGeometry BuildPlates(PathsD outline, bool isTop, double shapeTop, double shapeBottom, PathsD path, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();

        var layerIdx = isTop ? 1 : 255;
        var layer = new Pcb3DLayer(layerIdx, ResourceDecoder.LookupString(20256));
        var info = _palette.GetVisualInfos()[layer];
        var outPath = SubtractPaths(outline, path, ct);

        return new LayerGeometry(layer, info, new[] { new ExtrudedContours(shapeTop, shapeBottom, outPath) });
    }

    private PolygonContourSet[] SubtractPaths(PathsD shapeClips, PathsD path, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();

        return ClipperEx.BooleanOpOrdered(ClipType.Difference, shapeClips, path, FillRule.NonZero, 4);
    }

    /// <summary>
    /// The surface is built from this side's objects in the same lookup category as the layer name,
    /// minus the given paths. With no such objects, the layer is returned without contours.
    /// </summary>
    private LayerGeometry BuildSurface(double shapeTop, double shapeBottom, bool isTop, PathsD path, CancellationToken ct = default)
    {
        ct.ThrowIfCancellationRequested();

        var layerIdx = isTop ? 1 : 255;
        var layer = new Pcb3DLayer(layerIdx, ResourceDecoder.LookupString(20267));
        var info = _palette.GetVisualInfos()[layer];
        var objects = BoardObjects.Objects.LayerObjects.At(layerIdx).At(ResourceDecoder.LookupString(20267));

        if (objects == null) return new LayerGeometry(layer, info, Array.Empty<ExtrudedContours>());

        var shapePath = BuildPolygons(objects.ToArray(), ct);
        var out_ = ClipperEx.BooleanOpOrdered(ClipType.Difference, shapePath, path, FillRule.NonZero, 4);

        return new LayerGeometry(layer, info, new[] { new ExtrudedContours(shapeTop, shapeBottom, out_) });
    }

    /// <summary>
    /// Gives the polygons of one side-layer category, used by ToPolygonsAsync as cut-outs for the
    /// plates and surfaces, or an empty path set when there are no objects.
    /// </summary>
    private PathsD GetLayerPaths(bool isTop, CancellationToken ct = default)
    {
        var layerIdx = (byte)(isTop ? 1 : 255);

        ct.ThrowIfCancellationRequested();

        var objects = BoardObjects.Objects.LayerObjects.At((int)layerIdx).At(ResourceDecoder.LookupString(20308));

        if (objects == null) return new PathsD();

        return BuildPolygons(objects.ToArray(), ct);
    }

    /// <summary>
    /// Selects drills by Contains, while GetRangeDrillPaths below selects by InRange. Contains is
    /// used for net copper, and InRange for inherited planes.
    /// </summary>
    private PathsD GetLayerDrillPaths(int layer, NamedPathRange[] drills) =>
        new PathsD(drills.Where(x => x.Contains(layer)).Select(x => x.GetPath()));

    private PathsD GetRangeDrillPaths(int layer, NamedPathRange[] drills) =>
        new PathsD(drills.Where(x => x.InRange(layer)).Select(x => x.GetPath()));

    #endregion
}
