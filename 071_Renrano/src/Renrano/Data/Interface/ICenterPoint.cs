/*
 * Returns an object's center point as a PointL.
 */
namespace Renrano.Data.Interface
{
    public interface ICenterPoint
    {
        PointL CenterPoint();
    }
}
