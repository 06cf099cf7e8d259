/*
 * Extends the core workspace manager with Regist overloads taking key, title, tool tip, content
 * and dock side, plus extra flags.
 */
namespace Renrano.UserControlLibrary.DockWindow
{
    public interface IWorkspaceManager : global::Renrano.Interface.Manager.IWorkspaceManager
    {
        void Regist(string key, string title, string toolTip, object content, DockDirection dock);
        /// <summary>
        /// Omitting isGhost passes false.
        /// </summary>
        void Regist(string key, string title, string toolTip, object content, DockDirection dock, string iconkey, bool isGhost = false);
        void Regist(string key, string title, string toolTip, object content, DockDirection dock, string iconkey, bool isGhost, bool isRibbon, bool isToolBar);
    }
}
