/*
 * Holds one arc's center, start and end points, turning direction and radius as read-only values
 * behind the IArctToPointParameter interface.
 */
namespace Renrano.Data.PCB.Helper
{
    public class ArcToPointsParameter : IArctToPointParameter
    {
        private readonly PointLClass _center;
        private readonly PointLClass _start;
        private readonly PointLClass _end;
        private readonly bool _is_clock_wise;
        private readonly double _radius;

        public PointLClass Center
        {
            get { return _center; }
        }

        public PointLClass Start
        {
            get { return _start; }
        }

        public PointLClass End
        {
            get { return _end; }
        }

        public bool IsClockWise
        {
            get { return _is_clock_wise; }
        }

        public double Radius
        {
            get { return _radius; }
        }

        /// <summary>
        /// Stores the arguments as given, and nothing here checks that the radius equals the
        /// distance from the center to the start or end point, so callers must pass consistent
        /// values.
        /// </summary>
        public ArcToPointsParameter(PointLClass center, PointLClass start, PointLClass end, bool is_clock_wise, double radius)
        {
            _center = center;
            _start = start;
            _end = end;
            _is_clock_wise = is_clock_wise;
            _radius = radius;
        }
    }
}
