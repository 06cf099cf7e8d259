/*
 * Oval shape parameters: center point, width and height, X and Y offsets, rotation angle and a
 * mirror flag.
 */
namespace Renrano.Data.Interface
{
    interface IGetableAsOvalPolygonParameter
    {
        public PointL CenterPoint { get; }
        public long Width { get; }
        public long Height { get; }
        public long OffsetX { get; }
        public long OffsetY { get; }
        public long Angle { get; }
        public bool IsMirror { get; }
    }
}
