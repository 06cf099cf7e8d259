namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// How the compare dialog reads a board file into its preview layers: as Gerber output layers or as
    /// design layers, with electric inner layers kept apart or not, and with the board's appearance
    /// (silk, resist, outline) compared as well.
    /// </summary>
    public class ImportFileLayerOption
    {
        public bool IsGerberMode { get; set; }

        public bool IsSplitElectricInner { get; set; }

        public bool IsPcbAppearanceCompare { get; set; }
    }
}
