/*
 * Lets an object report its bounding rectangle and its center point.
 */
namespace Renrano.Utility.Collection
{
    public interface IGetArea
    {
        RectangleLClass GetArea();
        PointL CenterPoint();
    }
}
