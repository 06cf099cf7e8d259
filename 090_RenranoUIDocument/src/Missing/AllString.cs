namespace Renrano.UI.Document
{
    /// <summary>
    /// Names the Gerber document uses: the palette it brings forward when it becomes active (the layer palette, registered
    /// by the main window as "MultiLayerWindow") and the property it reports changed when it is renamed.
    /// </summary>
    internal static class AllString
    {
        public const string LayerPalette = "MultiLayerWindow";

        public const string DocumentName = "DocumentName";
    }
}
