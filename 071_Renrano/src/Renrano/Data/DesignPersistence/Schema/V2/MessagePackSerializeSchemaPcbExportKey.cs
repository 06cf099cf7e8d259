/*
 * Declares four MessagePack types used by the PCB export settings: an image key, a layer setting
 * holding an array of layer sets, the per-layer entry, and an NC drill chart print setting. The
 * export layers schema class refers to the layer setting type.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    /// <summary>
    /// This class declares no key 0. Both identifiers are strings that may be null.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbImageKey : MessagePackSerializeSchemaDataSerializableObject
    {
        private string pcbImageId;
        private string refPcbID;

        [Key(1)]
        public string PcbImageId { get => pcbImageId; set => pcbImageId = value; }

        [Key(2)]
        public string RefPcbID { get => refPcbID; set => refPcbID = value; }
    }

    /// <summary>
    /// Wraps a single array of layer entries at key 1. The array may be null or empty.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaPcbExportLayerSetting : MessagePackSerializeSchemaDataSerializableObject
    {
        private MessagePackSerializeSchemaExportLayerSet[] layers;

        [Key(1)]
        public MessagePackSerializeSchemaExportLayerSet[] Layers { get => layers; set => layers = value; }
    }

    /// <summary>
    /// Each entry pairs a layer number with type names stored as strings.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportLayerSet : MessagePackSerializeSchemaDataSerializableObject
    {
        private int layerNo;
        private string layerType;
        private string innerLayerType;

        /// <summary>
        /// Layer number, layer type and inner layer type occupy keys 1 to 3. This class declares no
        /// key 0.
        /// </summary>
        [Key(1)]
        public int LayerNo { get => layerNo; set => layerNo = value; }

        [Key(2)]
        public string LayerType { get => layerType; set => layerType = value; }

        [Key(3)]
        public string InnerLayerType { get => innerLayerType; set => innerLayerType = value; }
    }

    /// <summary>
    /// Only key 3 is declared in this class, and indices 0 to 2 of the packed array are not filled
    /// from here.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaNCDrillChartPrintSetting : MessagePackSerializeSchemaAbstractPrintSetting
    {
        private bool useProjectSetting;
        [Key(3)]
        public bool UseProjectSetting { get => useProjectSetting; set => useProjectSetting = value; }
    }
}
