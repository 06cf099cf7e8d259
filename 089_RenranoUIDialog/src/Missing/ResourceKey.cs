/*
 * Names thirty resource keys for pad-shape preview brushes: five shapes with six variants each.
 * nameof makes every value the identifier's own text, so a constant and its string cannot drift
 * apart.
 */
namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Resource keys of the preview brushes EditCopperConnectSettingParticleControl shows for each pad shape and
    /// connection (in no file). Each key is its own name; no dictionary of this build holds such brushes, so
    /// TryFindResource finds none and the preview stays empty.
    /// </summary>
    internal static class ResourceKey
    {
        /// <summary>
        /// Each shape's block keeps one order: bare name, None, ThermalA, ThermalA4line, ThermalB,
        /// ThermalB4line; Custom counts as one of the five shapes.
        /// </summary>
        public const string ImgBrushCustom = nameof(ImgBrushCustom);
        public const string ImgBrushCustomNone = nameof(ImgBrushCustomNone);
        public const string ImgBrushCustomThermalA = nameof(ImgBrushCustomThermalA);
        public const string ImgBrushCustomThermalA4line = nameof(ImgBrushCustomThermalA4line);
        public const string ImgBrushCustomThermalB = nameof(ImgBrushCustomThermalB);
        public const string ImgBrushCustomThermalB4line = nameof(ImgBrushCustomThermalB4line);
        /// <summary>
        /// A brush added later must use this exact text as its x:Key, because the lookup compares
        /// string keys by value; any spelling difference, letter case included, finds nothing.
        /// </summary>
        public const string ImgBrushOblong = nameof(ImgBrushOblong);
        public const string ImgBrushOblongNone = nameof(ImgBrushOblongNone);
        public const string ImgBrushOblongThermalA = nameof(ImgBrushOblongThermalA);
        public const string ImgBrushOblongThermalA4line = nameof(ImgBrushOblongThermalA4line);
        public const string ImgBrushOblongThermalB = nameof(ImgBrushOblongThermalB);
        public const string ImgBrushOblongThermalB4line = nameof(ImgBrushOblongThermalB4line);
        public const string ImgBrushRectangle = nameof(ImgBrushRectangle);
        public const string ImgBrushRectangleNone = nameof(ImgBrushRectangleNone);
        public const string ImgBrushRectangleThermalA = nameof(ImgBrushRectangleThermalA);
        public const string ImgBrushRectangleThermalA4line = nameof(ImgBrushRectangleThermalA4line);
        public const string ImgBrushRectangleThermalB = nameof(ImgBrushRectangleThermalB);
        public const string ImgBrushRectangleThermalB4line = nameof(ImgBrushRectangleThermalB4line);
        /// <summary>
        /// Example: the Round shape with the ThermalB variant resolves under the text
        /// ImgBrushRoundThermalB, the same as its identifier.
        /// </summary>
        public const string ImgBrushRound = nameof(ImgBrushRound);
        public const string ImgBrushRoundNone = nameof(ImgBrushRoundNone);
        public const string ImgBrushRoundThermalA = nameof(ImgBrushRoundThermalA);
        public const string ImgBrushRoundThermalA4line = nameof(ImgBrushRoundThermalA4line);
        public const string ImgBrushRoundThermalB = nameof(ImgBrushRoundThermalB);
        public const string ImgBrushRoundThermalB4line = nameof(ImgBrushRoundThermalB4line);
        /// <summary>
        /// Square closes the list; a sixth shape would need its own block of six keys to keep the
        /// pattern.
        /// </summary>
        public const string ImgBrushSquare = nameof(ImgBrushSquare);
        public const string ImgBrushSquareNone = nameof(ImgBrushSquareNone);
        public const string ImgBrushSquareThermalA = nameof(ImgBrushSquareThermalA);
        public const string ImgBrushSquareThermalA4line = nameof(ImgBrushSquareThermalA4line);
        public const string ImgBrushSquareThermalB = nameof(ImgBrushSquareThermalB);
        public const string ImgBrushSquareThermalB4line = nameof(ImgBrushSquareThermalB4line);
    }
}
