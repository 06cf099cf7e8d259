/*
 * Arc with settable 64-bit integer center, start point, end point and radius, plus a settable
 * clockwise flag.
 */
namespace Renrano.Data.Interface
{
    public interface IArc : IVectorData
    {
        long CenterX { get; set; }
        long CenterY { get; set; }
        long StartPointX { get; set; }
        long StartPointY { get; set; }
        long EndPointX { get; set; }
        long EndPointY { get; set; }
        long Radius { get; set; }
        bool IsClockwise { get; set; }
    }
}
