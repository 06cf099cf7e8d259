/*
 * Produces a GeometryPolygon for the implementing object, given a long offset.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IGeometryPolygonGenerator
    {
        GeometryPolygon GenerateGeometryPolygon(long offset);
    }
}
