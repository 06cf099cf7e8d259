/*
 * Reports the board extent as a RectangleLClass and the board height as a long.
 */
using Renrano.Data.PCB;

namespace Renrano.Interface.Manager
{
    public interface IBoardInfoProvider
    {
        /// <summary>
        /// The default arguments are compiled into each caller, so changing them here does not
        /// update callers already built.
        /// </summary>
        RectangleLClass GetBoardArea(bool use_max_area_by_default = true, AbstractData.AreaStates area_state = default);

        long GetBoardHeight();
    }
}
