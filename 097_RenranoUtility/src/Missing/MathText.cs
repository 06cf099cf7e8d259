using System.Drawing;
using System.Drawing.Text;

namespace Renrano.Utility
{
    /// <summary>
    /// Measures how much room a text takes when drawn. Sizes are in the caller's unit (du for the
    /// drawing data): size is the height of the font's em, and the result is scaled by scale.
    /// </summary>
    public sealed class MathText
    {
        /// <summary>
        /// The em height, in pixels, at which texts are measured before being scaled to size.
        /// </summary>
        const float MeasureEmPixels = 100f;

        public static MathText Instance { get; } = new MathText();

        MathText() { }

        /// <summary>
        /// The width and height of text (all its lines) in the named font and style, drawn with an
        /// em of size, times scale. An unknown font name measures with the default font.
        /// </summary>
        public SizeL GetTextDrawSizeL(string text, string fontName, bool bold, bool italic, bool underline, bool strikeline, long size, double scale = 1.0)
        {
            var style = FontStyle.Regular;
            if (bold) style |= FontStyle.Bold;
            if (italic) style |= FontStyle.Italic;
            if (underline) style |= FontStyle.Underline;
            if (strikeline) style |= FontStyle.Strikeout;

            SizeF measured;
            using (var font = new Font(string.IsNullOrEmpty(fontName) ? FontFamily.GenericSansSerif.Name : fontName, MeasureEmPixels, style, GraphicsUnit.Pixel))
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var format = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                measured = graphics.MeasureString(text ?? string.Empty, font, PointF.Empty, format);
                if (string.IsNullOrEmpty(text))
                    measured = new SizeF(0f, font.GetHeight(graphics));
            }

            double ratio = size * scale / MeasureEmPixels;
            return new SizeL((long)System.Math.Ceiling(measured.Width * ratio), (long)System.Math.Ceiling(measured.Height * ratio));
        }

        /// <summary>
        /// Each label padded with spaces to the width of the widest, for the column-aligned text reports (board summary,
        /// route lengths): label -> padded label. Widths count in fixed-pitch columns, a full-width character taking two.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> SetTab(string[] labels)
        {
            var result = new System.Collections.Generic.Dictionary<string, string>();
            int width = 0;
            foreach (var label in labels)
                width = System.Math.Max(width, ColumnWidth(label));
            foreach (var label in labels)
                result[label ?? string.Empty] = (label ?? string.Empty) + new string(' ', width - ColumnWidth(label));
            return result;
        }

        static int ColumnWidth(string text)
        {
            int width = 0;
            foreach (var c in text ?? string.Empty)
                width += (c <= '\u00FF' || (c >= '\uFF61' && c <= '\uFF9F')) ? 1 : 2;
            return width;
        }
    }
}
