/*
 * Unpacks a 0xRRGGBB integer into red, green and blue bytes for a TV color; 0x12AB34 gives 0x12,
 * 0xAB, 0x34, top byte ignored.
 */
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Shared.Helper
{
    // 色に関するヘルパ系
    public static class ColorHelper
    {
        // Color(RGB)ToTVColor
        public static OdTvColorDef UintToTvColor(uint color)
        {
            byte r = (byte)((color >> 16) & 0xFF);
            byte g = (byte)((color >> 8) & 0xFF);
            byte b = (byte)(color & 0xFF);
            return new OdTvColorDef(r, g, b);
        }
    }
}
