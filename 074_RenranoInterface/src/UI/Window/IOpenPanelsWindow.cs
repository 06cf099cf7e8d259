/*
 * Dockable window with the same two routed events as the library window, plus SetPreviewSelected.
 */
using System.Windows;

namespace Renrano.Interface.UI.Window
{
    public interface IOpenPanelsWindow : IDockableWindow
    {
        event RoutedEventHandler SelectionChanged;
        event RoutedEventHandler LibraryPropertyChanged;
        void SetPreviewSelected();
    }
}
