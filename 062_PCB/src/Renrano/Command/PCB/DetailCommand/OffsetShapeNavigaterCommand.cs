/*
 * Sends an offset-shape navigation at point (x, y) to CreateDimensionNavigaterCommand. It uses
 * mode AllButRat, the window's current layer, the navigater from
 * CustomOffsetShapeNavigater.Instance() and multiple selection, and returns that call's nullable
 * rectangle.
 */
using Renrano.Type;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class OffsetShapeNavigaterCommand
    {
        #region field
        static OffsetShapeNavigaterCommand instance;
        #endregion

        #region constructor
        private OffsetShapeNavigaterCommand()
        {

        }
        #endregion

        #region prop
        public static OffsetShapeNavigaterCommand Instance
        {
            get
            {
                // The first access makes the instance and every later access reuses it.
                if (instance == null)
                {
                    instance = new OffsetShapeNavigaterCommand();
                }
                return instance;
            }
        }
        #endregion

        #region public
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            CreateDimensionNavigaterCommand.NavigationMode navigatemode = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;
            // The navigater is fetched through Instance() on each call instead of being cached in
            // a field.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, CustomOffsetShapeNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
        #endregion
    }
}
