/*
 * Describes an arc by its center, start, end, direction and a radius given as a double.
 */
namespace Renrano.Data.PCB.Helper
{
    public interface IArctToPointParameter
    {
        PointLClass Center { get; }
        PointLClass Start { get; }
        PointLClass End { get; }
        bool IsClockWise { get; }
        double Radius { get; }
    }
}
