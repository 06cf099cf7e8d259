/*
 * Converts static copper to a GeometryPolygon using an offset; the interface is internal to the
 * assembly.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    internal interface IStaticCopperToGeometryPolygonConverter
    {
        GeometryPolygon ConvertStaticCopperToGeometryPolygon(long offset);
    }
}
