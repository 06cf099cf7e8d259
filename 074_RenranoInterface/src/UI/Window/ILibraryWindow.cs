/*
 * Dockable library window with cancellable selection, WPF routed events for selection and library
 * property changes, and its DataManager.
 */
using System.Windows;
using Renrano.Data.Manager;
using Renrano.Data.Web;

namespace Renrano.Interface.UI.Window
{
    public interface ILibraryWindow : IDockableWindow
    {
        void CancelSelect();
        event RoutedEventHandler SelectionChanged;
        event RoutedEventHandler LibraryPropertyChanged;
        DataManager DataManager { get; }
    }
}
