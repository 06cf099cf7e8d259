/*
 * Arc geometry: center, start and end points, radius and thickness as long values, and whether the
 * arc runs clockwise.
 */
using Renrano.Utility.CSharp;

namespace Renrano.Data.Interface
{
    interface IGetableAsArcParameter
    {
        public PointL CenterPoint { get; }
        public PointL StartPoint { get; }
        public PointL EndPoint { get; }
        public long Radius { get; }

        /// <summary>
        /// Arc Thickness
        /// </summary>
        public long Thickness { get; }
        public bool IsClockwise { get; }
    }
}
