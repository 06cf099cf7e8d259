namespace Renrano.Data.PCB
{
    /// <summary>
    /// Layer type names that the PCB objects carry in SharedLayerType / LayerType (the values of AbstractLayer's LT_*
    /// names; Copper is the electric layer type that tracks and coppers carry).
    /// </summary>
    public static class PCBLayerType
    {
        public const string Electric = AbstractLayer.LT_ELECTRIC;
        public const string Silk = AbstractLayer.LT_SILK;
        public const string Paste = AbstractLayer.LT_PASTE;
        public const string Solder = AbstractLayer.LT_SOLDER;
        public const string Board = AbstractLayer.LT_BOARD;
        public const string PadStack = AbstractLayer.LT_PADSTACK;
        public const string Copper = AbstractLayer.LT_ELECTRIC;
    }

    /// <summary>
    /// Layer numbers with a fixed meaning: the front (1) and back (255) layers, and -1, under which objects that
    /// stand on every inner layer are kept.
    /// </summary>
    public static class PCBLayer
    {
        public const int Front = 1;
        public const int Back = 255;
        public const int Inner = -1;
    }
}
