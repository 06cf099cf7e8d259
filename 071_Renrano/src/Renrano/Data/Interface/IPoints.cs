/*
 * Point coordinates held as separate X and Y long arrays.
 */
namespace Renrano.Data.Interface
{
    public interface IPoints
    {
        long[] PointX { get; }
        long[] PointY { get; }
    }
}
