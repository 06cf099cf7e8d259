/*
 * Rectangle vector whose start and end points are readable and writable as separate X and Y long
 * values.
 */
namespace Renrano.Data.Interface
{
    public interface IRectangle : IVectorData
    {
        long SharedStartPointX { get; set; }
        long SharedStartPointY { get; set; }
        long SharedEndPointX { get; set; }
        long SharedEndPointY { get; set; }
    }
}
