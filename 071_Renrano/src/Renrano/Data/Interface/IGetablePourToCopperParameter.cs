/*
 * Inputs for turning a pour into copper: outline thickness and its half, a pattern flag, the area
 * used to find clearance targets, and the copper outline polygon.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IGetablePourToCopperParameter
    {
        long OutlineThicknessHalf { get; }
        long OutlineThickness { get; }
        bool IsPattern { get; }

        RectangleL GetAreaForGetClearanceTarget();

        GeometryPolygon GetCopperOutlinePolygon();
    }
}
