/*
 * Holds the settings that identify a polygon font: a GDI font plus size, outline deviation,
 * extrusion depth and outline format. Equals compares format, deviation and the font's style, name
 * and vertical flag, but not size or extrusion. Fonts that differ only in size or extrusion
 * therefore compare equal, which lets one unit-size outline serve them all, with size and
 * extrusion applied when drawing.
 */
using System;

namespace Renrano.Data.Solid.DrawData
{
    public class PolygonGlyphFont : IGlyphFont, IEquatable<PolygonGlyphFont>
    {
        /// <summary>
        /// Deviation presets for wgl.UseFontOutlines: a lower value follows curves more closely and
        /// produces more polygons, with High using 0.
        /// </summary>
        public const float DeviationQualityLow = 0.1f;
        public const float DeviationQualityMiddle = 0.013f;
        public const float DeviationQualityHigh = 0.0f;

        public System.Drawing.Font font;
        public float size;
        public float deviation;
        public float extrusion;
        public OutlineFontFormat format;

        /// <summary>
        /// 用途ごとに事前に用意されたGDIフォント、アウトラインフォントと
        /// 描画品質をもつ構造体です。
        /// </summary>
        /// <param name="font">GDIフォント</param>
        /// <param name="size">フォントサイズ</param>
        /// <param name="deviation">品質パラメーター</param>
        /// <param name="format">ポリゴンフォントフォーマット</param>
        public PolygonGlyphFont(System.Drawing.Font font,
            float size,
            float deviation,
            float extrusion,
            OutlineFontFormat format)
        {
            if (font == null) throw new ArgumentNullException("font");

            this.font = font;
            this.size = size;
            this.deviation = deviation;
            this.extrusion = extrusion;
            this.format = format;
        }

        public override string ToString()
        {
            return font.Name + ", " + font.Style.ToString();
        }

        public bool Equals(PolygonGlyphFont other)
        {
            // The reference check comes first; otherwise the format, deviation and the font's
            // style, name and vertical flag must all match.
            if (this == other) return true;
            if (format != other.format) return false;
            if (deviation != other.deviation) return false;
            if (font.Style != other.font.Style) return false;
            if (font.Name != other.font.Name) return false;
            if (font.GdiVerticalFont != other.font.GdiVerticalFont) return false;
            return true;
        }

        public override bool Equals(object obj)
        {
            if (obj is PolygonGlyphFont)
                return Equals((PolygonGlyphFont)obj);
            // Any argument that is not a PolygonGlyphFont falls back to object reference equality,
            // which returns false for a different type.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Shift binds tighter than XOR, so only font.GetHashCode() is shifted left by 5 before
            // all the terms are combined.
            return font.FontFamily.Name.GetHashCode() ^ font.Style.GetHashCode()
                ^ (font.GdiVerticalFont ? 0x0f : 0) ^ font.GetHashCode() << 5 ^ deviation.GetHashCode();
        }
    }
}
