/*
 * Dispatches a drawing object to the builder for its runtime type and returns that builder's
 * paths; DimensionPolygonBuilder calls back in here for each part of a dimension.
 */
using System;
using Clipper2Lib;
using Renrano.Data.PCB;

namespace Renrano.QualenixDataShaper.PolygonBuilders;

public class PolygonBuilderSelector
{
    /// <summary>
    /// full_circle_segments is passed unchanged to every builder.
    /// </summary>
    public static PathsD Build(AbstractData obj, int full_circle_segments=64)
    {   
        // Arms are tested top to bottom, so an object matching several types is handled by the
        // first; null throws ArgumentNullException, and any type not listed yields an empty
        // PathsD.
        return obj switch
        {
            null => throw new ArgumentNullException("you must give not null variable."),
            Arc arc => new ArcPolygonBuilder().ArcToPaths(arc, full_circle_segments), 
            ArcRoute arc_route => new ArcRouteOutlineBuilder().BuildArcRouteOutline(arc_route, full_circle_segments),
            Circle circle => new CirclePolygonBuilder().CircleToPaths(circle, full_circle_segments), 
            AbstractDimension dimension => new DimensionPolygonBuilder().DimensionToPaths(dimension, full_circle_segments),
            FillingShape fill => new FillingShapePolygonBuilder().FillingShapeToPaths(fill, full_circle_segments),
            ThermalLine thermal_line => new ThermalLinePathBuilder().BuildThermalLinePaths(thermal_line, full_circle_segments),
            Line line => new Line_PolygonBuilder().LineToPaths(line, full_circle_segments),
            AbstractPad pad => new PadOutlineBuilder().BuildPadOutline(pad, full_circle_segments),
            Polygon polygon => new PolygonOutlineBuilder().BuildPolygonPaths(polygon, full_circle_segments),
            Rectangle rectangle => new RectanglePathBuilder().BuildRectanglePaths(rectangle, full_circle_segments),
            Route route => new RoutePathBuilder().BuildRoutePaths(route, full_circle_segments),
            TearDrop tear => new TearDropPathBuilder().BuildTearDropPaths(tear, full_circle_segments),
            Text text => new TextPathBuilder().BuildTextPaths(text, full_circle_segments),
            _ => new PathsD()
        };
    }

}
