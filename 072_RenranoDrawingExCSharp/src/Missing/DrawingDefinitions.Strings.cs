using Renrano.Data;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>The kind conversions of DrawingDefinitions in the extension form the drawers call them by.</summary>
    internal static class DrawingDefinitionsStrings
    {
        public static DrawingDefinitions.AlignType String2AlignType(this string type)
        {
            return DrawingDefinitions.String2AlignType(type);
        }

        public static DrawingDefinitions.FilledType String2FilledType(this string type)
        {
            return DrawingDefinitions.String2FilledType(type);
        }

        /// <summary>The 0xAARRGGBB value of a colour, as a 32-bit surface pixel holds it.</summary>
        public static uint ToUint(this System.Drawing.Color color)
        {
            return unchecked((uint)color.ToArgb());
        }

        /// <summary>The GDI bitmap of a snapshot image (the caller deletes it).</summary>
        public static System.IntPtr GetHbitmap(this PcbImageSnapImage image)
        {
            return image.GetBitMap().GetHbitmap();
        }
    }
}
