using Renrano.Win32.Structures;

namespace Renrano.Win32
{
    /// <summary>
    /// The cursor position as a value (087's menu drag and drop reads it where the dragged copy is).
    /// </summary>
    public static partial class USER32
    {
        public static POINT GetCursorPos()
        {
            var point = default(POINT);
            GetCursorPos(ref point);
            return point;
        }
    }
}

namespace Renrano.Win32.Structures
{
    public static class POINT_
    {
        public static System.Windows.Point ToPoint(this POINT point) => new System.Windows.Point(point.X, point.Y);
    }
}
