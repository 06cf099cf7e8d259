namespace Renrano.Type
{
    /// <summary>
    /// How a drawing's colours are scaled for output (print, preview, cached images). The first four
    /// follow the print setting's colour kinds in their order (Unknown, Color, Grayscale,
    /// Monochrome), so a print colour converts by value; the rest are the scales the draw engines and
    /// the watermark writer name.
    /// </summary>
    public enum ColorScaleType
    {
        Unknown,
        Color,
        GrayScale,
        Monochrome,
        Normal,
        HighContrast,
        MonochromeBlackWhite,
        Special,
        None,
        Windows,
        RGBtoMono,
        NetClass,
        GreyScale,
        Gray,
        Disable,
        BGR,
    }
}
