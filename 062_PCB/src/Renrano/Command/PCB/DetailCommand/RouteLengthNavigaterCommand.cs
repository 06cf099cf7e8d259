/*
 * Forwards a route-length display navigation at point (x, y) to CreateDimensionNavigaterCommand.
 * It passes mode Route, the current layer, the navigater from
 * CustomShowRouteLengthNavigater.Instance() and multiple selection, and returns that call's
 * nullable rectangle.
 */
using Renrano.Type;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class RouteLengthNavigaterCommand
    {
        #region field
        static RouteLengthNavigaterCommand instance;
        #endregion

        #region constructor
        private RouteLengthNavigaterCommand()
        {

        }
        #endregion

        #region prop
        public static RouteLengthNavigaterCommand Instance
        {
            get
            {
                // Lazily created on first read and shared afterwards.
                if (instance == null)
                {
                    instance = new RouteLengthNavigaterCommand();
                }
                return instance;
            }
        }
        #endregion

        #region public
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            // Of these commands, this is the only one that passes Route; the rest use AllButRat or
            // AllButRatAndRoute.
            CreateDimensionNavigaterCommand.NavigationMode navigatemode = CreateDimensionNavigaterCommand.NavigationMode.Route; 
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, CustomShowRouteLengthNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
        #endregion
    }
}
