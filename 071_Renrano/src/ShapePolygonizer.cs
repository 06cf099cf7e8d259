/*
 * Turns shape parameter objects into NetTopologySuite geometry that is inflated by a clearance
 * distance. Most shape methods build raw geometry with a new ShapeGeometryBuilder and then pass it
 * through GeometryValidator.RepairGeometry. Methods that return Polygon cast the repaired result
 * with "as", so a repaired result of another geometry type comes back as null. A static
 * StateCondition flag starts as true and is read by the circle, arc, custom pad, polygon and
 * outline builds. Polygon shapes have their cutouts subtracted before repair.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility.CSharp;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Union;

internal sealed class ShapePolygonizer
{
    /// <summary>
    /// The section is created on the static flag, so it is shared by every ShapePolygonizer
    /// instance, not just this one.
    /// </summary>
    public IDisposable BeginStateSection(bool is_grow)
    {
        return _is_grow_arc_fat.CreateSection_Change(is_grow);
    }

    public Polygon ToCirclePolygon(IGetableAsCircleParameter parameter, long clearance, bool is_grow)
    {
        // The caller's is_grow and the shared flag state are passed as two separate arguments.
        // ToArcPolygon passes true for is_grow and ToOvalPolygon passes false.
        return new GeometryValidator(new ShapeGeometryBuilder().CreateCirclePolygon(parameter.CenterPoint.X, parameter.CenterPoint.Y, parameter.Radius, parameter.Thickness, clearance, is_grow, _is_grow_arc_fat.State)).RepairGeometry() as Polygon;
    }

    public Polygon ToLinePolygon(IGetableAsLineParameter parameter, long clearance)
    {
        return new GeometryValidator(new ShapeGeometryBuilder().CreateArcBandPolygon(parameter.StartPoint.X, parameter.StartPoint.Y, parameter.EndPoint.X, parameter.EndPoint.Y, parameter.Thickness, clearance)).RepairGeometry() as Polygon;
    }

    public Polygon ToPolyLinePolygon(IGetableAsPolyLineParameter parameter, long clearance)
    {
        return new GeometryValidator(new ShapeGeometryBuilder().CreateBufferedPolygon(parameter.RectLines,clearance)).RepairGeometry() as Polygon;
    }

    public Polygon ToArcPolygon(IGetableAsArcParameter parameter, long clearance)
    {
        // A zero radius returns null before any geometry is built, so callers must handle null.
        if (parameter.Radius == 0) return null;
        // An arc parameter that also implements the circle interface and reports IsCircle is built
        // as a full circle with is_grow set to true.
        if ((parameter as IGetableAsCircleParameter) is IGetableAsCircleParameter value && value.IsCircle)
        {
            return ToCirclePolygon(value, clearance, true);
        }
        return new GeometryValidator(new ShapeGeometryBuilder().CreateArcSlotPolygon(clearance, parameter.Thickness, parameter.CenterPoint.X, parameter.CenterPoint.Y, parameter.StartPoint.X, parameter.StartPoint.Y, parameter.EndPoint.X, parameter.EndPoint.Y, parameter.Radius, parameter.IsClockwise, _is_grow_arc_fat.State)).RepairGeometry() as Polygon;
    }

    public Polygon ToQuadranglePolygon(IGetableAsQuadranglePolygonParameter parameter, long clearance)
    {
        return new GeometryValidator(new ShapeGeometryBuilder().CreateRoundedRectanglePolygon(parameter.Angle, parameter.IsMirror, parameter.CenterPoint, parameter.Width, parameter.Height, parameter.OffsetX, parameter.OffsetY, parameter.RectRadius, clearance)).RepairGeometry() as Polygon;
    }

    public Polygon ToOvalPolygon(IGetableAsOvalPolygonParameter parameter, long clearance)
    {
        // An oval that reports IsCircle takes the circle path with is_grow set to false, unlike
        // the arc case.
        if ((parameter as IGetableAsCircleParameter) is IGetableAsCircleParameter value && value.IsCircle)
        {
            return ToCirclePolygon(value, clearance, false);
        }
        return new GeometryValidator(new ShapeGeometryBuilder().CreateRoundedRectangleGeometry(parameter.CenterPoint.X, parameter.CenterPoint.Y, parameter.Width, parameter.Height, parameter.OffsetX, parameter.OffsetY, parameter.Angle, parameter.IsMirror, clearance)).RepairGeometry() as Polygon;
    }

    public Geometry ToCustomPadPolygon(IGetableAsCustomPadPolygonParameter parameter, long clearance)
    {
        // The result is not cast, so a repaired result made of several parts is kept as it is.
        return new GeometryValidator(new ShapeGeometryBuilder().CreatePathGeometry(parameter.OutlinePathVertexes, parameter.IsClockWise, _is_grow_arc_fat.State, clearance)).RepairGeometry();
    }

    public Geometry ToPolygon(IGetableAsPolygonParameter parameter, long clearance, bool fat = false)
    {
        if (parameter.IsInvalid) return null;

        // is_grow starts from the shared flag. When fat is set it is inverted, so a true flag with
        // fat=true builds with false.
        bool is_grow = false;
        var state = _is_grow_arc_fat.State;
        {
            is_grow = state;
        }

        if (fat)
        {
            is_grow = !is_grow;
        }


        if (parameter is IGetableAsCircleParameter circle_param)
        {
            if (circle_param.IsCircle)
            {
                // Unlike ToCirclePolygon, the grow argument here is fixed at false and the
                // computed is_grow goes into the shared-flag slot.
                var circle_polygon = new ShapeGeometryBuilder().CreateCirclePolygon(circle_param.CenterPoint.X, circle_param.CenterPoint.Y, circle_param.Radius, circle_param.Thickness, clearance, false, is_grow);
                return new GeometryValidator(new ShapeGeometryBuilder().SubtractCutouts(circle_polygon, parameter.Cutouts, clearance)).RepairGeometry();
            }
        }
        
        // Shapes that are not circles are built from the outline vertexes, and their cutouts are
        // subtracted using the same clearance.
        var polygon = new ShapeGeometryBuilder().CreatePathGeometry(parameter.OutlinePathVertexes, parameter.IsClockWise, is_grow, clearance);
        return new GeometryValidator(new ShapeGeometryBuilder().SubtractCutouts(polygon, parameter.Cutouts, clearance)).RepairGeometry();
    }

    public Polygon ToTextPolygon(IGetableAsTextPolygonParameter parameter, long clearance)
    {
        // The text points already include the clearance. They are closed into a ring and converted
        // without being inflated again.
        return new GeometryValidator(new ShapeGeometryBuilder().ToPolygon(new ShapeGeometryBuilder().ToClosedCoordinates(parameter.GetTextPolygonPoints(clearance)))).RepairGeometry() as Polygon;
    }
    
    public Geometry ToRectanglePolygon(IGetableAsRectanglePolygonParameter parameter, long clearance)
    {          
        // Each outline segment becomes a band or slot polygon and the segments are unioned. Only
        // the union is repaired, not each segment.
        return new GeometryValidator(CascadedPolygonUnion.Union(parameter.Outlines.Select(a => ToArcOrLinePolygon(a, clearance)).ToArray())).RepairGeometry();
    }

    private Polygon ToArcOrLinePolygon(IGetableAsArcOrLineParameter or, long clearance)
    {
        if(or.Line is IGetableAsLineParameter line)
        {
            return new ShapeGeometryBuilder().CreateArcBandPolygon(line.StartPoint.X, line.StartPoint.Y, line.EndPoint.X, line.EndPoint.Y, line.Thickness, clearance);
        }

        // When the outline is not a line, it is built as an arc slot that reads the shared flag,
        // as ToArcPolygon does.
        var arc = or.Arc as IGetableAsArcParameter;
        return new ShapeGeometryBuilder().CreateArcSlotPolygon(clearance, arc.Thickness, arc.CenterPoint.X, arc.CenterPoint.Y, arc.StartPoint.X, arc.StartPoint.Y, arc.EndPoint.X, arc.EndPoint.Y, arc.Radius, arc.IsClockwise, _is_grow_arc_fat.State);
    }

    /// <summary>
    /// Static and initialised to true, so the state is shared across all instances and persists
    /// between calls.
    /// </summary>
    private static StateCondition<bool> _is_grow_arc_fat = new(true);
}
