/*
 * Runs the dimension navigator at (x, y) in Rat mode on the current layer with multiple selection,
 * filtered by the shared CustomRatsNavigater, for switching rats line display. It returns the
 * rectangle that call returns.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// RATライン表示切替の実行時ナビゲーションコマンド
    /// </summary>
    public class ShowHideRatsNavigaterCommand
    {
        static ShowHideRatsNavigaterCommand instance;
        private ShowHideRatsNavigaterCommand()
        {
        }
        public static ShowHideRatsNavigaterCommand Instance
        {
            get
            {
                if (instance == null) { instance = new ShowHideRatsNavigaterCommand(); }
                return instance;
            }
        }
        /// <summary>
        /// 実行
        /// </summary>
        public RectangleL? Execute(IPCBDataCore window, int x, int y, bool isComponent)
        {
            var navigationModes = CreateDimensionNavigaterCommand.NavigationMode.Rat;
            var naviObj = CustomRatsNavigater.Instance();
            // IsComponent is written on the shared navigator instance, so the value stays in
            // effect for later users of that instance until the next Execute sets it again.
            naviObj.IsComponent = isComponent;
            return CreateDimensionNavigaterCommand.Instance.Execute(window, x, y, navigationModes, window.Environment.CurrentLayer, naviObj, CreateDimensionNavigaterCommand.SelectionMode.Multiple);
        }
    }
}
