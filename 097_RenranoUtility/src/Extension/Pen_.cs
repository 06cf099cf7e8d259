/*
 * Sets a GDI+ pen's dash style from a string naming a LineType member, matched by exact
 * case-sensitive comparison against each member's ToString. A string that matches none of the five
 * names, null included, leaves the pen's current DashStyle unchanged.
 */
using System.Drawing.Drawing2D;
using Renrano.Type;

namespace Renrano.Utility.Extension
{
    public static class Pen_
    {
        public static void SetLineStyle(this System.Drawing.Pen dwPen, string style)
        {
            if (string.Compare(style, LineType.Solid.ToString()) == 0)
            {
                dwPen.DashStyle = DashStyle.Solid;
            }
            if (string.Compare(style, LineType.Dot.ToString()) == 0)
            {
                dwPen.DashStyle = DashStyle.Dot;
            }
            if (string.Compare(style, LineType.Dash.ToString()) == 0)
            {
                dwPen.DashStyle = DashStyle.Dash;
            }
            if (string.Compare(style, LineType.DashDot.ToString()) == 0)
            {
                dwPen.DashStyle = DashStyle.DashDot;
            }
            if (string.Compare(style, LineType.DashDotDot.ToString()) == 0)
            {
                dwPen.DashStyle = DashStyle.DashDotDot;
            }
        }
    }
}
