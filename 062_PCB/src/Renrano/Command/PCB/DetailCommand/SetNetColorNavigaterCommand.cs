/*
 * Runs the dimension navigator at (x, y) for net color changes. It uses every navigation mode
 * except rats, the current layer, CustomNetColorNavigater as the filter and multiple selection,
 * and returns the rectangle that call returns.
 */
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// ネット色情報変更の実行時ナビゲーションコマンド
    /// </summary>
    public class SetNetColorNavigaterCommand
    {
        static SetNetColorNavigaterCommand instance;
        private SetNetColorNavigaterCommand()
        {
        }
        public static SetNetColorNavigaterCommand Instance
        {
            get
            {
                if (instance == null) { instance = new SetNetColorNavigaterCommand(); }
                return instance;
            }
        }
        /// <summary>
        /// 実行
        /// </summary>
        public RectangleL? Execute(IPCBDataCore window, int x, int y)
        {
            var navigationModes = CreateDimensionNavigaterCommand.NavigationMode.AllButRat;
            // The shared CustomNetColorNavigater instance decides which hits qualify, so only
            // objects on a named net are navigated.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigationModes, window.Environment.CurrentLayer, CustomNetColorNavigater.Instance(), CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
    }
}
