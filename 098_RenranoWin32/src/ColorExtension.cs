namespace Renrano.Win32.Extension
{
    /// <summary>
    /// Conversions between 0xAARRGGBB pixel values (the layout of a 32-bit DIB pixel read as a
    /// uint) and GDI colours.
    /// </summary>
    public static class ColorExtension
    {
        /// <summary>
        /// The COLORREF (0x00BBGGRR) of the pixel value; alpha is dropped.
        /// </summary>
        public static uint ToCOLORREF(this uint argb) => ((argb & 0xFF) << 16) | (argb & 0xFF00) | ((argb >> 16) & 0xFF);

        /// <summary>
        /// The System.Drawing colour of the pixel value. With opaque the alpha byte is ignored and
        /// the colour is fully opaque, as GDI leaves alpha 0 in the pixels it draws.
        /// </summary>
        public static System.Drawing.Color ToDrawingColor(this uint argb, bool opaque)
        {
            var a = opaque ? 0xFF : (int)(argb >> 24);
            return System.Drawing.Color.FromArgb(a, (int)((argb >> 16) & 0xFF), (int)((argb >> 8) & 0xFF), (int)(argb & 0xFF));
        }
    }
}
