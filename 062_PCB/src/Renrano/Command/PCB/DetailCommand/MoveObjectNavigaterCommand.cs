/*
 * Chooses one of two navigation setups from the command manager's current type, then forwards it
 * to CreateDimensionNavigaterCommand. Both setups use point (x, y), the current layer and multiple
 * selection, and the nullable rectangle that comes back is returned unchanged.
 */
using Renrano.Type;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class MoveObjectNavigaterCommand
    {
        #region field
        static MoveObjectNavigaterCommand instance;
        #endregion

        #region constructor
        private MoveObjectNavigaterCommand()
        {

        }
        #endregion

        #region prop
        public static MoveObjectNavigaterCommand Instance
        {
            get
            {
                // Created on first access and reused, since Execute depends only on its arguments.
                if (instance == null)
                {
                    instance = new MoveObjectNavigaterCommand();
                }
                return instance;
            }
        }
        #endregion

        #region public
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            CreateDimensionNavigaterCommand.NavigationMode navigatemode;
            // Only MOVE_OBJECT_REPEATEDLY takes this branch; any other type, including other move
            // types, falls to the AllButRat path below.
            if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
            {
                navigatemode = CreateDimensionNavigaterCommand.NavigationMode.AllButRatAndRoute;
                // This returns early, so the shared call at the end runs only for the else case
                // and its CustomMoveRouteNavigater.
                return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, CustomMoveObjectNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
            }
            else
            {
                navigatemode = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;
            }
            // Example: if CurrentType is not MOVE_OBJECT_REPEATEDLY, the mode becomes AllButRat
            // and the navigater comes from CustomMoveRouteNavigater.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, CustomMoveRouteNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
        #endregion
    }
}
