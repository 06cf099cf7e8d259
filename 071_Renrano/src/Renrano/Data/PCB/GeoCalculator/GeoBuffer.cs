/*
 * Grows a closed outline, given as line and arc path vertices or as vectors, by a clearance
 * distance and keeps the outer boundary of the result. The constructor turns the vertices into a
 * closed coordinate ring and builds a polygon from it. It then buffers the polygon with mitred
 * joins and stores each resulting outer ring as a Vectors without its repeated closing point.
 * GetVectors returns that array, which stays null when the polygon or the buffer result is
 * invalid.
 */
using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Operation.Buffer;
using Renrano.Data.PCB.Helper;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB.Helper;

public class GeoBuffer
{
    private Vectors[] _buffer_shape;

    public GeoBuffer(IEnumerable<AbstractVector> vectors, long clearance) : this(new Vectors(vectors).ToPathVertex(false)
        ,clearance)
    {
        
    }
    
    public GeoBuffer(IEnumerable<AbstractPathVertex> pathvertex, long clearance)
    {
        if (!is_valid_path(pathvertex))
            return;

        parse_buffer(pathvertex, clearance);
    }
    
    public Vectors[] GetVectors()
    {
        return _buffer_shape;
    }
    
    private bool is_valid_path(IEnumerable<AbstractPathVertex> a)
    {
        return true;
    }
    
    private void parse_buffer(IEnumerable<AbstractPathVertex> pathvertex, long clearance)
    {
        var geo_shape = toPolygon(pathvertex);

        // Both loops act as if-statements: every path through their bodies returns, so each runs
        // at most once, and an invalid geometry leaves _buffer_shape null.
        while (geo_shape.IsValid)
        {
            var geo_buffer = buffering(geo_shape, clearance);
            
            while (geo_buffer.IsValid)
            {
                if (geo_buffer is NetTopologySuite.Geometries.MultiPolygon multiPolygon)
                {
                    // The last coordinate of each closed ring repeats the first, so it is dropped;
                    // only each part's outer shell coordinates are taken.
                    _buffer_shape = multiPolygon.Geometries.Select(x => ((NetTopologySuite.Geometries.Polygon)x).ExteriorRing.Coordinates)
                        .Select(c => new Vectors(c.Take(c.Length-1).ToArray())).ToArray();

                    return;
                }
        
                // A single polygon keeps only its outer shell, so its holes are dropped; any other
                // geometry type falls back to all of its coordinates.
                var coords = geo_buffer is NetTopologySuite.Geometries.Polygon polygon ? polygon.ExteriorRing.Coordinates : geo_buffer.Coordinates;
                _buffer_shape = new []
                {
                    new Vectors(coords.Take(coords.Length-1).ToArray())
                };
                return;
            }

            return;
        }
    }
    
    /// <summary>
    /// A positive clearance grows the shape and a negative one shrinks it. Mitre joins keep corners
    /// sharp, and the limit of 100 lets a corner spike reach up to 100 times the distance before it
    /// is bevelled.
    /// </summary>
    NetTopologySuite.Geometries.Geometry buffering(NetTopologySuite.Geometries.Polygon adfilling,long clearance)
    {
        var bufferparam = new BufferParameters()
        {
            JoinStyle = NetTopologySuite.Operation.Buffer.JoinStyle.Mitre,
            MitreLimit = 100
        };
        var bufferop = new BufferOp(adfilling, bufferparam);
        return bufferop.GetResultGeometry(clearance);
    }
   
    private IEnumerable<NetTopologySuite.Geometries.Coordinate> getCoordinates(IEnumerable<AbstractPathVertex> pathvertex)
    {
        // The HashSet drops repeated points, compared on X and Y, so a point shared by the end of
        // one vertex and the start of the next appears once.
        HashSet<NetTopologySuite.Geometries.Coordinate> coords = new HashSet<NetTopologySuite.Geometries.Coordinate>();
        foreach (var vertex in pathvertex)
        {
            switch (vertex)
            {
                case LinePathVertex linepathvertex:
                    coords.Add(toCoordinate(linepathvertex));
                    break;
                case ArcPathVertex arcpathvertex:
                    coords.AddRange(toCoordinates(arcpathvertex));
                    break;
            }
        }
        
        // The first point is appended again to close the ring; with no vertices the empty set is
        // returned as is.
        if (coords.Any())
            return coords.Concat(new NetTopologySuite.Geometries.Coordinate[1]{coords.First()});

        return coords;
    }

    private NetTopologySuite.Geometries.Coordinate toCoordinate(LinePathVertex linepathvertex)
    {
        // X and Y both come from the start point of the line vertex.
        return new NetTopologySuite.Geometries.Coordinate(linepathvertex.SharedStartPointX,
            linepathvertex.SharedStartPointY);
    }

    private IEnumerable<NetTopologySuite.Geometries.Coordinate> toCoordinates(ArcPathVertex arcpathvertex)
    {
        var geomList = Renrano.Data.PCB.Helper.GeoCalculator.SplitArcToCoordinatePoints(arcpathvertex, 5000000000, true).ToArray();
        // The first and last split points are replaced with the arc's exact start and end, so they
        // match neighbouring vertices exactly and merge in the HashSet; with a single point, the
        // end point wins.
        if (geomList.Any())
        {
            geomList[0] = new NetTopologySuite.Geometries.Coordinate(arcpathvertex.SharedStartPointX, arcpathvertex.SharedStartPointY);
            geomList[geomList.Length - 1] = new NetTopologySuite.Geometries.Coordinate(arcpathvertex.SharedEndPointX, arcpathvertex.SharedEndPointY);
        }

        return geomList;
    }
    
    private NetTopologySuite.Geometries.Polygon toPolygon(IEnumerable<AbstractPathVertex> pathvertex)
    {
        var coordslist = getCoordinates(pathvertex).ToArray();

        return new ShapeGeometryBuilder().ToPolygon(coordslist);
    }
}
