/*
 * Polygon contract: vertices and edges by index or by enumeration, plus a normal, a supporting
 * plane, bounds, and a Reverse that returns an IPolygon.
 */
namespace Renrano.OccConverter.Occ.Spatial {
  using Renrano.OccConverter.Occ.Core;
  using Renrano.OccConverter.Occ.Geom;
  using System.Collections.Generic;

  public interface IPolygon : IBoundary3d {

    IPolygon Reverse();

    int VertexCount { get; }
    IEnumerable<Point3d> Vertices { get; }
    Segment3d GetEdge(int i);

    Point3d GetVertex(int i);

    IEnumerable<Segment3d> Edges { get; }
    Vector3d Normal { get; }
    Plane3d Plane { get; }
  }
}
