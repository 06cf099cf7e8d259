using System.Runtime.InteropServices;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// The GDI POINTFLOAT.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PointFloat
    {
        public float x;
        public float y;
    }

    /// <summary>
    /// The GDI GLYPHMETRICSFLOAT that wglUseFontOutlines fills, one per glyph.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct GlyphMetricsFloat
    {
        public float blackBoxX;
        public float blackBoxY;
        public PointFloat glyphOrigin;
        public float cellIncX;
        public float cellIncY;
    }
}
