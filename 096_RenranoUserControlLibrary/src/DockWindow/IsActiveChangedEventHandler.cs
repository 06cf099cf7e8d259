/*
 * Event handler signature: the sender plus an IsActiveChangedEventArgs instance.
 */
namespace Renrano.UserControlLibrary.DockWindow
{
    public delegate void IsActiveChangedEventHandler(object sender, IsActiveChangedEventArgs e);
}
