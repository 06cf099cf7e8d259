/*
 * Pairs arc and line views of one shape, and defines the line view as start point, end point and
 * thickness.
 */
namespace Renrano.Data.Interface
{
    interface IGetableAsArcOrLineParameter
    {
        public IGetableAsArcParameter Arc { get; }
        public IGetableAsLineParameter Line { get; }
    }

    interface IGetableAsLineParameter
    {
        public PointL StartPoint { get; }
        public PointL EndPoint { get; }
        public long Thickness { get; }
    }
}
