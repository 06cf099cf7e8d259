using Renrano.Data.PCB;

namespace Renrano.UI.DesignRuleBar
{
    /// <summary>
    /// The layer types PCBDesignRulePanel selects for the drawing modes, in no file: the board shape and dimension modes
    /// draw on the board layer, the copper zone modes on the electric layer, the footprint modes on the silk layer
    /// (AbstractLayer's layer type constants).
    /// </summary>
    internal static class LayerType
    {
        public const string Archy = AbstractLayer.LT_BOARD;
        public const string Zone = AbstractLayer.LT_ELECTRIC;
        public const string FootSilk = AbstractLayer.LT_SILK;
    }

    /// <summary>
    /// The display switches whose change PCBDesignRulePanel redraws for (dimensions, holes, regulation areas), in no file;
    /// the panel compares their names with the changed property of the PCB draw settings.
    /// </summary>
    internal sealed class VisibleItem
    {
        public bool IsDimension { get; set; }
        public bool IsHole { get; set; }
        public bool IsRegulation { get; set; }
    }
}
