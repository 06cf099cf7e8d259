namespace Renrano.Utility.Extension
{
    /// <summary>
    /// WPF brush and colour conversions the drawing documents (090 AbstractSchTestDocument) use to keep the window's
    /// background and the drawing panel's back colour the same.
    /// </summary>
    public static class WpfColor_
    {
        /// <summary>The colour of a solid brush; any other brush gives transparent.</summary>
        public static System.Windows.Media.Color ToColor(this System.Windows.Media.Brush brush)
        {
            return brush is System.Windows.Media.SolidColorBrush solid ? solid.Color : System.Windows.Media.Colors.Transparent;
        }

        public static System.Drawing.Color ToDrawingColor(this System.Windows.Media.Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
