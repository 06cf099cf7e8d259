/*
 * Dockable PCB direction window whose only own member is Refresh.
 */
namespace Renrano.Interface.UI.Window
{
    public interface IPCBDirectionWindow : IDockableWindow
    {
        void Refresh();
    }
}
