/*
 * Dockable property window that is set up with the main window and holds IPropertyControl entries,
 * which are added and removed through it.
 */
namespace Renrano.Interface.UI.Window
{
    public interface IPropertyWindow : IDockableWindow 
    {
        void InitializeDocWindow(IRenranoWindow parentWindow);
        void RefreshViaStackList();
        void AddPropertyControl(IPropertyControl control);
        void RemovePropertyControl(IPropertyControl control);
        void RefleshPropertyValue();
        void ReloadSystemSetting();
    }
}
