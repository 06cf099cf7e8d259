/*
 * Board queries: a weight value, and a placement-side attribute for each reference string.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    public interface IGetableBoardInfo
    {
        double GetBoardWeight();
        PlacementSideAttribute GetPlacementSideAttribute(string reference);
    }
}
