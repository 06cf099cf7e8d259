/*
 * Hands an outline-edit navigation at point (x, y) to CreateDimensionNavigaterCommand. It sets
 * mode AllButRat, the current layer, the navigater from EditOutlineNavigater.Instance() and
 * multiple selection, and returns that call's nullable rectangle.
 */
using Renrano.Type;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class EditOutlineNavigaterCommand
    {
        #region field
        static EditOutlineNavigaterCommand instance;
        #endregion

        #region constructor
        private EditOutlineNavigaterCommand()
        {

        }
        #endregion

        #region prop
        public static EditOutlineNavigaterCommand Instance
        {
            get
            {
                // Lazy creation: the first read constructs the instance and each later read
                // returns it.
                if (instance == null)
                {
                    instance = new EditOutlineNavigaterCommand();
                }
                return instance;
            }
        }
        #endregion

        #region public
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            CreateDimensionNavigaterCommand.NavigationMode navigatemode = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;
            // Unlike its neighbours, the navigater here comes from EditOutlineNavigater rather
            // than a Custom-prefixed class.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, EditOutlineNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }

        #endregion
    }
}
