/*
 * Sealed adapter classes that present PCB geometry through the parameter interfaces.
 * PolygonParameter builds an outline from Vectors or a VectorsSet, or copies another polygon
 * parameter, and wraps each cutout in a PolygonOrCircleParameter. PolygonOrCircleParameter pairs a
 * PolygonParameter with a CircleParameter built from the same source and forwards each property to
 * one of them. LineParameter and ArcParameter keep a reference to an AbstractVector and read its
 * coordinates on every access, while line thickness is copied from a Rectangle once, at
 * construction.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;

// PolygonParameter: Implementation of IGetableAsPolygonParameter
internal sealed class PolygonParameter : IGetableAsPolygonParameter
{
    private AbstractPathVertex[] _path_vertexes;
    private IGetableAsPolygonOrCircleParameter[] _cutouts;

    private bool _is_clock_wise;

    /// <summary>
    /// Constructor for Type1 Vectors
    /// </summary>
    internal PolygonParameter(Vectors vectors_)
    {
        // A null source gives an empty outline and no cutouts, so IsInvalid reports true and the
        // direction stays false.
        if (vectors_ == null)
        {
            _path_vertexes = new AbstractPathVertex[] { };
            _cutouts = new IGetableAsPolygonOrCircleParameter[] { };
        }
        else
        {
            // ToArray materialises the vertex sequence once, so OutlinePathVertexes always returns
            // the same fixed array.
            _path_vertexes = vectors_.ToPathVertex(true).ToArray();
            _cutouts = new IGetableAsPolygonOrCircleParameter[] { };
            // Anything but an explicit false from IsClockWise counts as clockwise.
            _is_clock_wise = vectors_.IsClockWise() != false;
        }

        return;
    }

    internal PolygonParameter(VectorsSet vectors_set_)
    {
        // A null set is handled like missing parts: both Type1 and Type2 become null.
        var type1 = vectors_set_?.Type1;
        var type2 = vectors_set_?.Type2;

        // Type1 supplies the outline and direction, and Type2 supplies the cutouts; either one may
        // be missing on its own.
        if(type1 == null)
            _path_vertexes = new AbstractPathVertex[] { };
        else
        {
            _path_vertexes = type1.ToPathVertex(true).ToArray();
            _is_clock_wise = type1.IsClockWise() != false;
        }

        if(type2 == null)
            _cutouts = new IGetableAsPolygonOrCircleParameter[] { };
        else
            _cutouts = type2.Select(_ => new PolygonOrCircleParameter(_)).ToArray();

        return;
    }

    // Template Constructor for IGetableAsPolygonParameter.
    internal PolygonParameter(IGetableAsPolygonParameter param_)
    {
        // This copy recurses: each cutout's constructor copies that cutout's own cutouts in turn,
        // and it stops at cutouts that have none. A null param_ throws.
        _path_vertexes = param_.OutlinePathVertexes.ToArray();
        _cutouts = param_.Cutouts.Select(_ => new PolygonOrCircleParameter(_)).ToArray();
        _is_clock_wise = param_.IsClockWise;
        return;
    }

    // IGetableAsPolygonParameter implementation
    public bool IsInvalid => _path_vertexes.Length == 0;
    public IEnumerable<AbstractPathVertex> OutlinePathVertexes => _path_vertexes;
    public IEnumerable<IGetableAsPolygonOrCircleParameter> Cutouts => _cutouts;
    public bool IsClockWise => _is_clock_wise;
}

// CircleParameter: Implementation of IGetableAsCircleParameter
internal sealed class CircleParameter : IGetableAsCircleParameter
{
    private readonly System.Drawing.PointL _center_point;
    private readonly long _radius;
    private readonly long _thickness;
    private readonly bool _is_circle;

    /// <summary>
    /// Template Constructor for IGetableAsCircleParameter.
    /// For invalid(non-circle) parameters, use the Default Constructor.
    /// </summary>
    internal CircleParameter(IGetableAsCircleParameter param_)
    {
        _is_circle = param_.IsCircle;

        // For a non-circle source, centre, radius and thickness keep their zero defaults instead
        // of reading the source.
        if(_is_circle)
        {
            _center_point = param_.CenterPoint;
            _radius = param_.Radius;
            _thickness = param_.Thickness;
        }

        return;
    }

    /// <summary>
    /// Gives a non-circle whose centre, radius and thickness are all zero, for sources that carry
    /// no circle data.
    /// </summary>
    internal CircleParameter()
    {
        _is_circle = false;
    }

    public System.Drawing.PointL CenterPoint => _center_point;
    public long Radius => _radius;
    public long Thickness => _thickness;
    public bool IsCircle => _is_circle;
}

// PolygonOrCircleParameter: Implementation of IGetableAsPolygonOrCircleParameter, IGetableAsPolygonParameter, IGetableAsCircleParameter
internal sealed class PolygonOrCircleParameter : IGetableAsPolygonOrCircleParameter
{
    private IGetableAsPolygonParameter _polygon_parameter;
    private IGetableAsCircleParameter _circle_parameter;

    /// <summary>
    /// Template Constructor for IGetableAsPolygonOrCircleParameter
    /// </summary>
    internal PolygonOrCircleParameter(IGetableAsPolygonOrCircleParameter param_)
    {
        // Both halves copy the same source, so the polygon view and the circle view describe one
        // shape.
        _polygon_parameter = new PolygonParameter(param_);
        _circle_parameter = new CircleParameter(param_);
    }

    internal PolygonOrCircleParameter(Vectors vectors_)
    {
        _polygon_parameter = new PolygonParameter(vectors_);
        // Vectors carry no circle data, so the circle half is always a non-circle.
        _circle_parameter = new CircleParameter();
    }

    // Functions from IGetableAsPolygonParameter
    public bool IsInvalid => _polygon_parameter.IsInvalid;
    public IEnumerable<AbstractPathVertex> OutlinePathVertexes => _polygon_parameter.OutlinePathVertexes;
    public IEnumerable<IGetableAsPolygonOrCircleParameter> Cutouts => _polygon_parameter.Cutouts;
    public bool IsClockWise => _polygon_parameter.IsClockWise;

    // Functions from IGetableAsCircleParameter
    public System.Drawing.PointL CenterPoint => _circle_parameter.CenterPoint;
    public long Radius => _circle_parameter.Radius;
    public long Thickness => _circle_parameter.Thickness;

    public bool IsCircle => _circle_parameter.IsCircle;
}

// LineParameter: Implementation of IGetableAsLineParameter
internal sealed class LineParameter : IGetableAsLineParameter
{
    private AbstractVector _vector;
    private long _thickness;

    /// <summary>
    /// A new point is built from the vector's shared coordinates on each read, so later changes to
    /// the vector show through here.
    /// </summary>
    System.Drawing.PointL IGetableAsLineParameter.StartPoint => new System.Drawing.PointL(_vector.SharedStartPointX, _vector.SharedStartPointY);
    System.Drawing.PointL IGetableAsLineParameter.EndPoint   => new System.Drawing.PointL(_vector.SharedEndPointX,   _vector.SharedEndPointY);
    long IGetableAsLineParameter.Thickness => _thickness;

    internal LineParameter(AbstractVector vector_, Rectangle rect_)
    {
        _vector = vector_;
        // Thickness is copied once, so later changes to rect_ do not reach this parameter.
        _thickness = rect_.LineThickness;
        return;
    }
}
internal sealed class ArcParameter : IGetableAsArcParameter
{
    private AbstractVector _vector;
    private long _thickness;

    System.Drawing.PointL IGetableAsArcParameter.StartPoint => new System.Drawing.PointL(_vector.SharedStartPointX, _vector.SharedStartPointY);
    System.Drawing.PointL IGetableAsArcParameter.EndPoint   => new System.Drawing.PointL(_vector.SharedEndPointX,   _vector.SharedEndPointY);
    long IGetableAsArcParameter.Thickness => _thickness;

    /// <summary>
    /// The centre, radius and direction are read live from the vector, like the endpoints.
    /// </summary>
    public System.Drawing.PointL CenterPoint => new System.Drawing.PointL(_vector.SharedPointX, _vector.SharedPointY);
    public long Radius => _vector.SharedRadius;
    public bool IsClockwise => _vector.SharedIsClockwise;


    /// <summary>
    /// Returns the stored vector itself, so callers can reach the same object the arc reads from.
    /// </summary>
    internal AbstractVector GetVector()
    {
        return _vector;
    }

    internal ArcParameter(AbstractVector vector_, Rectangle rect_)
    {
        _vector = vector_;
        _thickness = rect_.LineThickness;
        return;
    }
}
