/*
 * Event handler signature: the sender plus a DragingStartEventArgs instance.
 */
namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    public delegate void DragingStartEventHandler(object sender, DragingStartEventArgs e);
}
