using System;
using System.Drawing.Text;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Checker
{
    /// <summary>
    /// Whether a saved text names a known value, letter case ignored.
    /// </summary>
    public static partial class StringChecker
    {
        /// <summary>
        /// text without the characters that XML cannot hold (control characters other than tab and line breaks,
        /// lone surrogates), as the data files are written in XML. Null stays null.
        /// </summary>
        public static string TrimmingInvalidCharacters(this string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            var kept = new System.Text.StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (System.Xml.XmlConvert.IsXmlChar(text[i])) kept.Append(text[i]);
                else if (i + 1 < text.Length && System.Xml.XmlConvert.IsXmlSurrogatePair(text[i + 1], text[i])) { kept.Append(text[i]).Append(text[i + 1]); i++; }
            }
            return kept.ToString();
        }

        public static bool IsConvertAlign(string param) => Dictionary_.GetObjectAsKeyIgnoreCase(Align.Dictionary, param) != null;

        public static bool IsConvertLineType(string param) => Dictionary_.GetObjectAsKeyIgnoreCase(LineType.Dictionary, param) != null;

        public static bool IsConvertFilledType(string param) => Dictionary_.GetObjectAsKeyIgnoreCase(FilledType.Dictionary, param) != null;

        /// <summary>
        /// An arc (circle) type: CircleType.
        /// </summary>
        public static bool IsConvertArcType(string param) => Dictionary_.GetObjectAsKeyIgnoreCase(CircleType.Dictionary, param) != null;

        public static bool IsConvertLineBrokenType(string param) => Dictionary_.GetObjectAsKeyIgnoreCase(LineBrokenType.Dictionary, param) != null;

        /// <summary>
        /// The name of a font family installed on this machine.
        /// </summary>
        public static bool IsConvertFont(string param)
        {
            if (string.IsNullOrEmpty(param)) return false;
            using (var fonts = new InstalledFontCollection())
            {
                return fonts.Families.Any(f => string.Equals(f.Name, param, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The names of the font families installed on this machine, read once and kept (the start reads it on
        /// a worker thread so that later font checks find it ready).
        /// </summary>
        public static System.Collections.Generic.IReadOnlyList<string> DotNetDrawingFonts => _dot_net_drawing_fonts.Value;

        static readonly Lazy<System.Collections.Generic.IReadOnlyList<string>> _dot_net_drawing_fonts =
            new Lazy<System.Collections.Generic.IReadOnlyList<string>>(() =>
            {
                using (var fonts = new InstalledFontCollection())
                    return fonts.Families.Select(f => f.Name).ToList();
            });
    }
}
