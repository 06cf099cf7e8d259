/*
 * Dockable device window whose only own member is Refresh.
 */
namespace Renrano.Interface.UI.Window
{
    public interface IDeviceWindow : IDockableWindow
    {
        void Refresh();
    }
}
