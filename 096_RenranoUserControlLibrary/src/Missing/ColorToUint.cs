namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The 0xAARRGGBB value of a colour, as the draw engines' 32-bit surfaces hold it (the form the previews
    /// call: Colors.White.ToUint(), Color.DarkGray.ToUint()).
    /// </summary>
    internal static class ColorToUint
    {
        public static uint ToUint(this System.Windows.Media.Color color)
        {
            return (uint)color.A << 24 | (uint)color.R << 16 | (uint)color.G << 8 | color.B;
        }

        public static uint ToUint(this System.Drawing.Color color)
        {
            return unchecked((uint)color.ToArgb());
        }
    }

    /// <summary>
    /// Product resource texts the previews compare layer names with. Their table is not among the files:
    /// each key answers its own name, as the other opaque resource keys do.
    /// </summary>
    internal static class ProductResources
    {
        public static string Layer_Front => "Layer_Front";
    }
}
