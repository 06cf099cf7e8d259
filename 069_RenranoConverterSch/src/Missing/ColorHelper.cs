namespace Renrano.Converter.Sch.Protel.Utility
{
    /// <summary>
    /// Colours of the Protel text schematic: the file writes 0x00BBGGRR; this program keeps opaque 0xAARRGGBB.
    /// </summary>
    public static class ColorHelper
    {
        public static uint ToColor(this uint color)
        {
            uint r = color & 0xFF;
            uint g = (color >> 8) & 0xFF;
            uint b = (color >> 16) & 0xFF;
            return 0xFF000000 | (r << 16) | (g << 8) | b;
        }
    }
}
