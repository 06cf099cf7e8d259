using Renrano.Data.PCB;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The layer type names SelectLayerTypeDialogViewModel's type filter takes out of the system layer types, in no file:
    /// the layer type constants of AbstractLayer (the signal layer is the electric layer, the solder resist the solder
    /// layer). The build-up kinds after them (dielectric, plane, ground, power, parts and component start/end marks)
    /// belong to another generation's stack; no system layer type of this one has their names.
    /// </summary>
    internal static class LayerType
    {
        public const string SIGNAL = AbstractLayer.LT_ELECTRIC;
        public const string SILK = AbstractLayer.LT_SILK;
        public const string SOLDRESIST = AbstractLayer.LT_SOLDER;
        public const string PASTE = AbstractLayer.LT_PASTE;
        public const string COMPONENT = AbstractLayer.LT_COMPONENT;

        public const string DIELECTRIC = "Dielectric";
        public const string MIXED = "Mixed";
        public const string GND = "Gnd";
        public const string POWER = "Power";
        public const string PARTS = "Parts";
        public const string COPMARK = "CopMark";
        public const string COPMARK1 = "CopMark1";
        public const string COMPONENT_START = "ComponentStart";
        public const string COMPONENT_END = "ComponentEnd";
    }
}
