/*
 * Lists the places a toolbar tray can sit: one of four edges, or a ribbon.
 */
namespace Renrano.Type
{
    public enum ToolBarTrayPosition
    {
        Top,
        Bottom,
        Left,
        Right,
        Ribbon
    }
}
