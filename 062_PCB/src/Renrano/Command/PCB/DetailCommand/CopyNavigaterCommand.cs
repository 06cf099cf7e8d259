/*
 * Forwards a copy navigation at point (x, y) to the shared CreateDimensionNavigaterCommand. It
 * passes mode AllButRat, the window's current layer, the navigater from
 * CustomCopyObjectNavigater.Instance() and multiple selection, and hands back that call's nullable
 * rectangle unchanged.
 */
using Renrano.Type;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public class CopyNavigaterCommand
    {
        #region field
        static CopyNavigaterCommand instance;
        #endregion

        #region constructor
        private CopyNavigaterCommand()
        {

        }
        #endregion

        #region prop
        public static CopyNavigaterCommand Instance
        {
            get
            {
                // The first access creates the instance and later accesses reuse it; the object
                // keeps no state of its own, so sharing it carries nothing between calls.
                if (instance == null)
                {
                    instance = new CopyNavigaterCommand();
                }
                return instance;
            }
        }
        #endregion

        #region public
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            CreateDimensionNavigaterCommand.NavigationMode navigatemode = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;
            // The current layer is read from window.Environment on each call rather than stored,
            // so each call uses whatever layer is active at that moment.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigatemode, window.Environment.CurrentLayer, CustomCopyObjectNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
        #endregion
    }
}
