namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Helpers for WPF colours.
    /// </summary>
    public static class Color_
    {
        /// <summary>
        /// The colour as 0xAARRGGBB, the form the settings store and ToColor reads back.
        /// </summary>
        public static uint ToUint(this System.Windows.Media.Color color)
        {
            return (uint)color.A << 24 | (uint)color.R << 16 | (uint)color.G << 8 | color.B;
        }
    }
}
