// Missing from the first commit: the geometry library's colour tuples (b: bytes 0..255, f: floats
// 0..1), written from their callers in GeomUT, HSBColor and ColoredTypes.
using System;

namespace Renrano.OccConverter.Occ.Geom
{
    [Serializable]
    public struct Color3b
    {
        public byte r, g, b;
        public Color3b(System.Drawing.Color c) { r = c.R; g = c.G; b = c.B; }
    }

    [Serializable]
    public struct Color4b
    {
        public byte r, g, b, a;
        public Color4b(System.Drawing.Color c) { r = c.R; g = c.G; b = c.B; a = c.A; }
    }

    [Serializable]
    public struct Color3f
    {
        public float r, g, b;
        public Color3f(float r, float g, float b) { this.r = r; this.g = g; this.b = b; }
        public Color3f(System.Drawing.Color c) : this(c.R / 255f, c.G / 255f, c.B / 255f) { }
        public System.Drawing.Color ToColor() => System.Drawing.Color.FromArgb(ToByte(r), ToByte(g), ToByte(b));
        internal static int ToByte(float v) => (int)Math.Round(Math.Max(0f, Math.Min(1f, v)) * 255);
    }

    [Serializable]
    public struct Color4f
    {
        public float r, g, b, a;
        public Color4f(System.Drawing.Color c) { r = c.R / 255f; g = c.G / 255f; b = c.B / 255f; a = c.A / 255f; }
    }
}
