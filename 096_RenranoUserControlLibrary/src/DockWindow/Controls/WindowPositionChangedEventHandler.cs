/*
 * Event handler signature: the sender plus a WindowPositionChangedEventArgs instance.
 */
namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    public delegate void WindowPositionChangedEventHandler(object sender, WindowPositionChangedEventArgs e);
}
