/*
 * Two drag modes; FloatOnly is the default, holding value zero.
 */
namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    public enum DragType
    {
        FloatOnly,
        FloatAndMove
    }
}
