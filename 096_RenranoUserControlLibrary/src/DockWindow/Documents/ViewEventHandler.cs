/*
 * Event handler signature: the sender plus a ViewEventArgs instance.
 */
namespace Renrano.UserControlLibrary.DockWindow.Documents
{
    public delegate void ViewEventHandler(object sender, ViewEventArgs e);
}
