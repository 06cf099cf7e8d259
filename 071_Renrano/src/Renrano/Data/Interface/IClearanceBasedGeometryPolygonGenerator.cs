/*
 * Builds a GeometryPolygon from a clearance offset given as a long.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IClearanceBasedGeometryPolygonGenerator
    {
        GeometryPolygon GenerateClearanceBasedGeometryPolygon(long offset);
    }
}
