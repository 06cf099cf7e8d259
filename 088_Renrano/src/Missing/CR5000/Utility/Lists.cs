using System.Collections.Generic;
using Renrano.DesignConverter.CR5000.PCB.ConvertData;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// The padstack definitions of the file, by padstack name and group ("default" holds each definition under its
    /// own name; a padstack group adds variants under the group's name).
    /// </summary>
    public class PadstackGroupList
    {
        static PadstackGroupList instance;

        public static PadstackGroupList Instance => instance ?? (instance = new PadstackGroupList());

        readonly Dictionary<(string name, string group), PadStackData> list = new Dictionary<(string, string), PadStackData>();

        public void SetPadStackData(PadStackData data, string name, string group) => list[(name ?? string.Empty, group ?? string.Empty)] = data;

        /// <summary>The definition of a padstack in a group; null if there is none.</summary>
        public PadStackData GetPadStackData(string name, string group) =>
            list.TryGetValue((name ?? string.Empty, group ?? string.Empty), out var data) ? data : null;

        public void Clear() => list.Clear();
    }
}

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>The grid pitch (x, y) of each converted footprint, by footprint name.</summary>
    public class GridPitchList : Dictionary<string, PointL>
    {
        static GridPitchList instance;

        public static GridPitchList Instance => instance ?? (instance = new GridPitchList());
    }
}

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{

    /// <summary>The layer type name the shape records give the objects they make (as GeometryData does).</summary>
    internal static class AddObjectManager
    {
        public const string LayerName = "Conv";
    }

    /// <summary>The layer type names of the board layers the records compare with.</summary>
    public class BoardLayerNameList
    {
        static BoardLayerNameList instance;

        public static BoardLayerNameList Instance => instance ?? (instance = new BoardLayerNameList());

        public string BOARD => Renrano.Data.PCB.AbstractLayer.LT_BOARD;
    }

    /// <summary>Keywords of the board settings.</summary>
    internal static class PCBConverter
    {
        public const string COMPOUTLIB = "comp_out_lib";
    }
}
