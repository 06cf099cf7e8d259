/*
 * Routes a subtract navigation at point (x, y) through CreateDimensionNavigaterCommand. It uses
 * mode AllButRat, the window's current layer, the navigater from
 * CustomSubtractNavigater.Instance() and multiple selection, and returns that call's nullable
 * rectangle directly.
 */
using Renrano.Type;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateSubtractNavigaterCommand
    {
        #region field
        static CreateSubtractNavigaterCommand instance;
        #endregion

        #region constructor
        private CreateSubtractNavigaterCommand()
        {

        }
        #endregion

        #region prop
        public static CreateSubtractNavigaterCommand Instance
        {
            get
            {
                // The instance is created once on first access; later reads return the same
                // object.
                if (instance == null)
                {
                    instance = new CreateSubtractNavigaterCommand();
                }
                return instance;
            }
        }
        #endregion

        #region public
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            CreateDimensionNavigaterCommand.NavigationMode navigatemode = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;
            // A null result from the shared command is passed straight through to the caller.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, CustomSubtractNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
        #endregion
    }
}
