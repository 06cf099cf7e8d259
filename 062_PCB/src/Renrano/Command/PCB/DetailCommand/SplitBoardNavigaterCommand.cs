/*
 * Runs the dimension navigator at (x, y) in SplitBoard mode with multiple selection and the
 * caller's CustomSplitBoardNavigater as the filter, and returns the rectangle from that call.
 */
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 基板分割の実行時ナビゲーションコマンド
    /// </summary>
    public class SplitBoardNavigaterCommand
    {
        static SplitBoardNavigaterCommand instance;
        private SplitBoardNavigaterCommand()
        {
        }
        public static SplitBoardNavigaterCommand Instance
        {
            get
            {
                if (instance == null) { instance = new SplitBoardNavigaterCommand(); }
                return instance;
            }
        }
        /// <summary>
        /// 実行
        /// </summary>
        public RectangleL? Execute(IPCBDataCore window, int x, int y, CustomSplitBoardNavigater customNavigater)
        {
            var navigationModes = CreateDimensionNavigaterCommand.NavigationMode.SplitBoard;
            // Passes 0 as the layer argument, where the net color and rats commands pass the
            // current layer.
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigationModes, 0, customNavigater, CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
    }
}
