/*
 * Internal contract that turns a filling shape into a GeometryPolygon at a given offset.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    internal interface IFillingShapeToGeometryPolygonConverter
    {
        GeometryPolygon ConvertFillingShapeToGeometryPolygon(long offset);
    }
}
