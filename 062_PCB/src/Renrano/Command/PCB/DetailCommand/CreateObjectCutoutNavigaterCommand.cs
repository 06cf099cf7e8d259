/*
 * Starts an object-cutout navigation at point (x, y) by delegating to
 * CreateDimensionNavigaterCommand. It supplies mode AllButRat, the current layer, the navigater
 * from CustomObjectCutoutNavigater.Instance() and multiple selection, and returns that call's
 * nullable rectangle as is.
 */
using Renrano.Type;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CreateObjectCutoutNavigaterCommand
    {
        #region field
        static CreateObjectCutoutNavigaterCommand instance;
        #endregion

        #region constructor
        private CreateObjectCutoutNavigaterCommand()
        {

        }
        #endregion

        #region prop
        public static CreateObjectCutoutNavigaterCommand Instance
        {
            get
            {
                // The instance is built lazily on first use and then shared, which works because
                // the class holds no per-call data.
                if (instance == null)
                {
                    instance = new CreateObjectCutoutNavigaterCommand();
                }
                return instance;
            }
        }
        #endregion

        #region public
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            CreateDimensionNavigaterCommand.NavigationMode navigatemode = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;
            // Only the navigater argument separates this call from the copy command's call.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, CustomObjectCutoutNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
        #endregion
    }
}
