/*
 * Holds a line segment as a start and an end point in long coordinates, built either from two
 * points or from four raw coordinates.
 */
namespace Renrano.AutoRouter.Engine
{
    public struct LineF
    {
        public PointL StartPoint;
        public PointL EndPoint;

        public LineF(PointL startPt, PointL endPt)
        {
            StartPoint = startPt;
            EndPoint = endPt;
        }

        public LineF(long startX, long startY, long endX, long endY)
        {
            StartPoint = new PointL(startX, startY);
            EndPoint = new PointL(endX, endY);
        }
    }
}
