using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// The shared state of one conversion: the board environment the converted data is placed in, the map of the
    /// CR-5000 layer names to its layers, the unit rate and the options the converter screens set.
    /// </summary>
    public static class EnvDatas
    {
        /// <summary>Length of one CR-5000 database unit in board units (both count in the same base length).</summary>
        public const long UnitConverter_CR5000toRenrano_Rate = 1;

        /// <summary>The board environment the converted objects belong to.</summary>
        public static PCBEnvironment PCBEnviroment { get; set; } = new PCBEnvironment();

        /// <summary>Font given to converted texts; empty keeps the font each text names.</summary>
        public static string FontName = string.Empty;

        /// <summary>Suffix of the name of the bottom-side copy of a footprint.</summary>
        public static string BPadsFootPrintFormat = "_B";

        /// <summary>The layer type of objects that lie on the conductor layers.</summary>
        public static string EtchOrBothLayer => AbstractLayer.LT_ELECTRIC;

        public static bool IsGetReference { get; set; }
        public static bool IsFootprint { get; set; }
        public static bool IsFootToLib { get; set; }
        public static bool IsComponent { get; set; }
        public static bool IsSetLayers { get; set; }

        /// <summary>Footprint counts of the footprint file being converted.</summary>
        public static class ConvertEnviroment
        {
            public static int MaxFootprintCount { get; set; }
            public static int ConvertedFootprintCount { get; set; }
        }

        /// <summary>The names a layer number has in a saved layer assignment table (footprint file): 1, -1 (system mask), 0 and 255;
        /// the other numbers are "d" and the number.</summary>
        public const string ADR = "ADR";
        public const string SysMarks = "SysMarks";
        public const string Other = "Other";
        public const string Outline = "Outline";

        /// <summary>The same names for a board file: 1, -1 (system layout) and 255 (0 is Other).</summary>
        public const string MASKER = "MASKER";
        public const string SysLayout = "SysLayout";
        public const string Ancillary = "Ancillary";

        /// <summary>The layout layer of the component side of a board file, and the prefix of the conductor layer names its
        /// numbered default assignment is made of.</summary>
        public const string MCOMPLAYOUT_UPSIDE = "MCOMPLAYOUT_UPSIDE";
        public const string ADER = "ADER";

        /// <summary>The words an on/off setting is true with (compared in lower case).</summary>
        public static class ParseWords
        {
            public const string True = "true";
            public const string TrueParenthesis = "(true)";
            public const string On = "on";
            public const string OnParenthesis = "(on)";
        }

        /// <summary>The CR-5000 layer names of the board file and of the footprint file, each with its board layer.</summary>
        public static class LayerList
        {
            public static LayerNameMap PCBLayer { get; } = new LayerNameMap();
            public static LayerNameMap FootprintLayer { get; } = new LayerNameMap();
        }

        /// <summary>Converts a length in CR-5000 database units to board units.</summary>
        public static long UnitConverter(double value) => (long)System.Math.Round(value * UnitConverter_CR5000toRenrano_Rate);

        /// <summary>The physical layer number a layer of the board environment lies on; -1 for a layer of none.</summary>
        public static int GetLayerNo(AbstractLayer layer)
        {
            if (layer == null) return AbstractLayer.NO_SYSTEM;
            var stack = PCBEnviroment.LayerSetting;
            foreach (var no in stack.GetPhysicalLayerNos())
            {
                var physical = stack.GetPhysicalLayer(no);
                if (physical != null && physical.GetAllLayers.Any(l => ReferenceEquals(l, layer))) return no;
            }
            return AbstractLayer.NO_SYSTEM;
        }

        /// <summary>The conductor layer of a physical layer number.</summary>
        public static AbstractLayer GetCondLayer(int no) => PCBEnviroment.LayerSetting.GetLayer(no, AbstractLayer.LT_ELECTRIC);

        /// <summary>The numbers of the inner physical layers (between top and bottom).</summary>
        public static List<int> GetInnerLayerNoList() =>
            PCBEnviroment.LayerSetting.GetPhysicalLayerNos().Where(no => no > AbstractLayer.NO_TOP && no < AbstractLayer.NO_BOTTOM).ToList();

        /// <summary>The font of a converted text: the chosen font if one is set, else the text's own.</summary>
        public static string GetFontName(string content, string font) => string.IsNullOrEmpty(FontName) ? font : FontName;

        /// <summary>Starts the board environment and the footprint counts anew (the layer names and options stay).</summary>
        public static void Clear()
        {
            PCBEnviroment = new PCBEnvironment();
            ConvertEnviroment.MaxFootprintCount = 0;
            ConvertEnviroment.ConvertedFootprintCount = 0;
        }

        /// <summary>Sets the flags for converting a footprint file.</summary>
        public static void SetLayersForFootprint()
        {
            IsSetLayers = true;
            IsFootprint = true;
        }
    }

    /// <summary>
    /// CR-5000 layer names, each with the board layer it is assigned to and the layer number that was current when it
    /// was registered (SetLayerNumber).
    /// </summary>
    public class LayerNameMap
    {
        readonly Dictionary<string, EditableLayer> layers = new Dictionary<string, EditableLayer>();
        readonly Dictionary<string, int> numbers = new Dictionary<string, int>();

        /// <summary>The number of conductor layers of the file.</summary>
        public int LayerCount { get; set; }

        /// <summary>The layer number names registered from now on are tied to.</summary>
        public int SetLayerNumber { get; set; } = -1;

        public EditableLayer this[string name]
        {
            get => name != null && layers.TryGetValue(name, out var layer) ? layer : null;
            set
            {
                if (name == null) return;
                layers[name] = value;
                numbers[name] = SetLayerNumber;
            }
        }

        /// <summary>The layer number a name was registered with; -1 for an unknown name.</summary>
        public int GetLayerNumber(string name) => name != null && numbers.TryGetValue(name, out var no) ? no : -1;

        public IEnumerable<string> Keys() => layers.Keys;

        public void Clear()
        {
            layers.Clear();
            numbers.Clear();
        }
    }
}
