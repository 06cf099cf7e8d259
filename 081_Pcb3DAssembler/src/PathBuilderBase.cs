using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Clipper2Lib;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.QualenixDataShaper;
using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.QualenixDataShaper.PolygonBuilders;
using Renrano.Utility;
using Renrano.Utility.Converter;


/// <summary>
/// Base for builders that turn the board outline into one outer polygon minus its cut-outs, in
/// millimetres, and turn board items into polygons in parallel. Subclasses supply the spacing and
/// the final per-layer geometry.
/// </summary>
internal abstract class PathBuilderBase
{
    #region Constructors

    /// <summary>
    /// Initializes the builder with the board objects and the board environment.
    /// </summary>
    /// <param name="objects">Board objects to build from.</param>
    /// <param name="environment">Board environment.</param>
    /// <exception cref="ArgumentNullException"></exception>
    public PathBuilderBase(PCBObjects objects, PCBEnvironment environment)
    {
        if (objects == null) throw new ArgumentNullException(nameof(objects));
        if (environment == null) throw new ArgumentNullException(nameof(environment));
        this.BoardObjects = objects;
        this.BoardEnvironment = environment;
    }

    #endregion

    #region Fields

    protected readonly PCBObjects BoardObjects;
    protected readonly PCBEnvironment BoardEnvironment;

    private double _outlineOffset;
    /// <summary>
    /// Used as the segment count when arcs in board items are split into straight lines; more
    /// segments give smoother curves and more vertices.
    /// </summary>
    private int _arcSegmentCount = 64;

    #endregion

    #region Properties

    /// <summary>
    /// Gets the offset applied to the board outline and its holes.
    /// </summary>
    public double GetOutlineOffset()
    {
        return _outlineOffset;
    }

    /// <summary>
    /// Sets the offset applied to the board outline and its holes.
    /// </summary>
    public void SetOutlineOffset(double offset)
    {
        _outlineOffset = offset;
    }

    /// <summary>
    /// Gets the number of segments used to approximate curved paths (such as arcs) when converting objects to geometry.
    /// </summary>
    public int GetArcSegmentCount()
    {
        return _arcSegmentCount;
    }

    /// <summary>
    /// Sets the number of segments used to approximate curved paths (such as arcs) when converting objects to geometry.
    /// </summary>
    public void SetArcSegmentCount(int count)
    {
        _arcSegmentCount = count;
    }

    public abstract double GetDefaultSpacing();

    #endregion

    #region Methods

    public Task<LayerGeometry[]> GetPolygonsAsync(CancellationToken cancellationToken = default)
    {
        PathsD pathsD = ToBoardOutlineLayerPolygons();
        return ToPolygonsAsync(pathsD, cancellationToken);
    }

    protected abstract Task<LayerGeometry[]> ToPolygonsAsync(PathsD path, CancellationToken cancellationToken = default);

    /// <summary>
    /// Builds the outline polygon with its holes subtracted, converting vertex coordinates from
    /// design units to millimetres on the way.
    /// </summary>
    private PathsD ToBoardOutlineLayerPolygons()
    {
        using BoardOutlineCorrector boardOutlineCorrector = new(BoardObjects, BoardEnvironment);
        // Arcs are split into segments here so that the outline reaches the polygon code as
        // straight-edged vertices only.
        boardOutlineCorrector.SetIsArc2Segments(true);

        //Get BoardOutLine Polygon
        Pair<List<AbstractPathVertex>, List<List<AbstractPathVertex>>> pair = boardOutlineCorrector.GetClosedBoardOutLineAsPathVertex();

        PathsD boardOutLinePaths = new(); PathsD boardOutLineHolePaths = new();

        //Close Outline
        PathD plistd = new();
        foreach (AbstractPathVertex vertex in pair.Type1)
            plistd.Add(new(UnitConverterD.Du2Mm(vertex.SharedPointX), UnitConverterD.Du2Mm(vertex.SharedPointY)));

        //Ensure CCW rotation
        if (!plistd.IsCcw()) plistd.Reverse();

        PathsD pathsD = new() { plistd };

        boardOutLinePaths = pathsD;

        //Get BoardOutLine Hole Polygon
        boardOutLineHolePaths = [];

        PathsD pathDs = [];

        List<List<AbstractPathVertex>> mesh = pair.Type2;
        foreach (List<AbstractPathVertex> hole in mesh)
        {
            //Close Hole Outline
            PathD plist = [];
            foreach (AbstractPathVertex vertex in hole)
                plist.Add(new(UnitConverterD.Du2Mm(vertex.SharedPointX), UnitConverterD.Du2Mm(vertex.SharedPointY)));

            pathDs.Add(plist);
        }
        boardOutLineHolePaths = pathDs;

        //Offset outline and holes if needed
        if (GetOutlineOffset() > 0)
        {
            boardOutLinePaths = ClipperEx.InflatePaths(boardOutLinePaths, GetOutlineOffset());
            boardOutLineHolePaths = ClipperEx.InflatePaths(boardOutLineHolePaths, GetOutlineOffset());

        }

        // With NonZero filling, overlapping holes are subtracted as their union. The result can
        // hold several paths when a hole splits the board.
        return ClipperEx.BooleanOpRaw(ClipType.Difference, boardOutLinePaths, boardOutLineHolePaths, FillRule.NonZero, 4);
    }

    /// <summary>
    /// Builds one polygon set per item on worker threads. Items that produce no polygon are
    /// dropped. The order of the result is not the order of the input, because ConcurrentBag does
    /// not keep insertion order.
    /// </summary>
    protected PathsD[] BuildPolygonsParallel(IEnumerable<AbstractData> objects, CancellationToken cancellationToken = default)
    {
        ConcurrentBag<PathsD> polygons = [];

        var abstractDatas = objects.ToArray();

        Parallel.ForEach(abstractDatas, data =>
        {
            // Cancellation is checked once per item, and the exception surfaces through
            // Parallel.ForEach.
            cancellationToken.ThrowIfCancellationRequested();
            PathsD polygon = PolygonBuilderSelector.Build(data, GetArcSegmentCount());

            if (!polygon.Any())
            {
                return;
            }

            polygons.Add(polygon);
        });

        return [.. polygons];
    }

    /// <summary>
    /// Flattens every item's paths into a single PathsD; the order of the paths follows the
    /// unordered parallel result.
    /// </summary>
    protected PathsD BuildPolygons(AbstractData[] objects, CancellationToken cancellationToken = default)
    {
        PathsD pathsD = [];
        var polys = BuildPolygonsParallel(objects, cancellationToken);
        foreach (PathsD polygon in polys)
        {
            pathsD.AddRange(polygon);
        }

        return pathsD;
    }

    #endregion
}
