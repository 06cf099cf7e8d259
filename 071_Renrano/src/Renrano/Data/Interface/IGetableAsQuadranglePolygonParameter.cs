/*
 * Quadrangle parameters with the same fields as the oval form (center, size, offsets, angle and
 * mirror flag), plus a RectRadius value.
 */
namespace Renrano.Data.Interface
{
    interface IGetableAsQuadranglePolygonParameter
    {
        public PointL CenterPoint { get; }
        public long Width { get; }
        public long Height { get; }
        public long OffsetX { get; }
        public long OffsetY { get; }
        public long RectRadius { get; }
        public long Angle { get; }
        public bool IsMirror { get; }
    }
}
