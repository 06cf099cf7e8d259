using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// The design data of one ODB++ export: the matrix rows (layers), the features written per matrix row, the
    /// packages, the pad nets, the copper pieces of the dynamic coppers and the custom pad symbols.
    /// </summary>
    public class OdbDesignData
    {
        public List<OdbMatrix> Layers { get; } = new List<OdbMatrix>();

        /// <summary>The features of each matrix row (by MatrixNo), by the ID of the object they were written for.</summary>
        public Dictionary<int, Dictionary<int, OdbFeature>> Features { get; } = new Dictionary<int, Dictionary<int, OdbFeature>>();

        public Dictionary<int, OdbNet> PadNets { get; } = new Dictionary<int, OdbNet>();

        /// <summary>The packages by the ID of their footprint.</summary>
        public Dictionary<int, OdbPackage> Packages { get; } = new Dictionary<int, OdbPackage>();

        /// <summary>The fill and static copper pieces written for each dynamic copper, by the copper's ID.</summary>
        public Dictionary<int, List<AbstractData>> Coppers { get; } = new Dictionary<int, List<AbstractData>>();

        /// <summary>The pads that need a user symbol, by symbol name.</summary>
        public Dictionary<string, AbstractData> CustomPads { get; } = new Dictionary<string, AbstractData>();

        public List<OdbPadShape> PadShapes { get; } = new List<OdbPadShape>();

        /// <summary>Makes sure the matrix row has its feature table.</summary>
        public void AddSafeFeature(int matrixNo)
        {
            if (!Features.ContainsKey(matrixNo))
                Features.Add(matrixNo, new Dictionary<int, OdbFeature>());
        }

        /// <summary>
        /// The number of the first matrix row whose layer setting exports the layer (of the given type and inner
        /// type), or -1 when none does.
        /// </summary>
        public int GetMatrixNo(int layer, string layerType, string innerLayerType)
        {
            var matrix = Layers.FirstOrDefault(m => m.Setting != null && m.Setting.IsExportLayer(layer, layerType, innerLayerType));
            return matrix == null ? -1 : matrix.MatrixNo;
        }

        /// <summary>
        /// The name of the matrix row of the copper layer a drill span starts or ends on: the row set to that layer
        /// number, else the first row exporting the layer; empty when there is none.
        /// </summary>
        public string GetDrillTargetName(int layer)
        {
            var matrix = Layers.FirstOrDefault(m => m.Setting != null && m.Setting.IsCoreLayer() && m.Setting.LayerNo == layer)
                ?? Layers.FirstOrDefault(m => m.Setting != null && m.Setting.IsExportLayer(layer, AbstractLayer.LT_ELECTRIC, null));
            return matrix == null ? string.Empty : matrix.Name;
        }

        public void ClearAll()
        {
            Layers.Clear();
            Features.Clear();
            PadNets.Clear();
            Packages.Clear();
            Coppers.Clear();
            CustomPads.Clear();
            PadShapes.Clear();
        }
    }

    /// <summary>
    /// One row of the ODB++ matrix: a layer of the given type, set from an export layer setting (none for the
    /// component and drill rows); a drill row carries the span of its drills, a component row its placement layer.
    /// </summary>
    public class OdbMatrix
    {
        public OdbMatrix(int matrixNo, string name, OdbLayerType type, ExportOdbLayerSetting setting = null, LayerLength drillLength = null)
        {
            MatrixNo = matrixNo;
            Name = name;
            Type = type;
            Setting = setting;
            DrillLength = drillLength;
        }

        public int MatrixNo { get; }

        public string Name { get; }

        public OdbLayerType Type { get; }

        public ExportOdbLayerSetting Setting { get; }

        public LayerLength DrillLength { get; }

        public int PlaceLayer { get; set; }
    }

    /// <summary>
    /// The ODB++ symbol an object is drawn with, named as the standard symbols are in inch data (sizes in mil):
    /// r&lt;d&gt; for round pads and line ends, rect&lt;w&gt;x&lt;h&gt;, oval&lt;w&gt;x&lt;h&gt; and
    /// oct&lt;w&gt;x&lt;h&gt;x&lt;chamfer&gt;; a custom pad gets a user symbol of its own. The shape is told as the
    /// Gerber export tells it (ApertureKey); no object gives None.
    /// </summary>
    public class OdbApertureKey
    {
        private const double DuPerMil = 25400000.0;

        public OdbApertureKey(AbstractData data)
        {
            if (data == null)
            {
                Type = OdbApertureType.None;
                Name = string.Empty;
                return;
            }
            if (data.ItemType == PCBItemType.CustomPad)
            {
                Type = OdbApertureType.Custom;
                Name = "custom_" + data.ID.ToString(CultureInfo.InvariantCulture);
                return;
            }
            var key = new ApertureKey(data);
            if (key.Type.Equals(ApertureType.R))
            {
                Type = OdbApertureType.Rectangle;
                Name = "rect" + Mil(key.Diameter) + "x" + Mil(key.Height);
            }
            else if (key.Type.Equals(ApertureType.Macro))
            {
                Type = OdbApertureType.Macro;
                Name = "rect" + Mil(key.Diameter) + "x" + Mil(key.Height);
            }
            else if (key.Type.Equals(ApertureType.O))
            {
                Type = OdbApertureType.Oval;
                Name = "oval" + Mil(key.Diameter) + "x" + Mil(key.Height);
            }
            else if (key.Type.Equals(ApertureType.OMacro))
            {
                Type = OdbApertureType.OMacro;
                Name = "oval" + Mil(key.Diameter) + "x" + Mil(key.Height);
            }
            else if (key.Type.Equals(ApertureType.OctagonMacro))
            {
                Type = OdbApertureType.OctagonMacro;
                Name = "oct" + Mil(key.Diameter) + "x" + Mil(key.Height) + "x" + Mil(key.ChamferLength);
            }
            else
            {
                Type = OdbApertureType.Circle;
                Name = "r" + Mil(key.Diameter);
            }
        }

        public OdbApertureType Type { get; }

        public string Name { get; }

        private static string Mil(long du) => (du / DuPerMil).ToString("0.###", CultureInfo.InvariantCulture);

        public override bool Equals(object obj) => obj is OdbApertureKey other && other.Type == Type && other.Name == Name;

        public override int GetHashCode() => ((int)Type * 397) ^ (Name ?? string.Empty).GetHashCode();
    }

    /// <summary>
    /// The objects drawn with one symbol: the symbol's number in the export (ApertureNo) and its index in the
    /// feature file's symbol table (FeatureSymbolNo).
    /// </summary>
    public class OdbApertureSet
    {
        public OdbApertureSet(string apertureNo, int featureSymbolNo)
        {
            ApertureNo = apertureNo;
            FeatureSymbolNo = featureSymbolNo;
        }

        public string ApertureNo { get; }

        public int FeatureSymbolNo { get; set; }

        public List<AbstractData> Objects { get; } = new List<AbstractData>();
    }

    /// <summary>A feature written for an object: its matrix row, its symbol and its index in the feature file.</summary>
    public class OdbFeature
    {
        public OdbFeature(int id, int matrixNo, int symbolNo, int featureIndex)
        {
            ID = id;
            MatrixNo = matrixNo;
            SymbolNo = symbolNo;
            FeatureIndex = featureIndex;
        }

        public int ID { get; }

        public int MatrixNo { get; }

        public int SymbolNo { get; }

        public int FeatureIndex { get; }
    }

    /// <summary>The net and subnet a pad was written under.</summary>
    public class OdbNet
    {
        public OdbNet(int id, int netIndex, int subNetIndex)
        {
            ID = id;
            NetIndex = netIndex;
            SubNetIndex = subNetIndex;
        }

        public int ID { get; }

        public int NetIndex { get; }

        public int SubNetIndex { get; }
    }

    /// <summary>The package of a footprint: its index, its component index and the IDs of its pins in order.</summary>
    public class OdbPackage
    {
        public OdbPackage(int id, int packageIndex, int compIndex)
        {
            ID = id;
            PackageIndex = packageIndex;
            CompIndex = compIndex;
        }

        public int ID { get; }

        public int PackageIndex { get; }

        public int CompIndex { get; }

        public List<int> PinList { get; } = new List<int>();
    }

    /// <summary>
    /// A pad written to a layer: by layer number and type, or by matrix row (MatrixNo 0 when given by layer),
    /// with the ID of the footprint or pad stack it belongs to.
    /// </summary>
    public class OdbPadShape
    {
        public OdbPadShape(int id, int? parentID, int layer, string layerType)
        {
            ID = id;
            ParentID = parentID;
            Layer = layer;
            LayerType = layerType;
        }

        public OdbPadShape(int id, int? parentID, int matrixNo)
        {
            ID = id;
            ParentID = parentID;
            MatrixNo = matrixNo;
        }

        public int ID { get; }

        public int? ParentID { get; }

        public int Layer { get; }

        public string LayerType { get; }

        public int MatrixNo { get; }
    }
}
