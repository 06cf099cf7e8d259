using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    /// <summary>
    /// Serialized by MessagePack as an array indexed by the Key numbers. Renumbering or reusing a
    /// key breaks files already saved.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExportOdbLayerSetting :
        MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// This field and the other reference-type fields stay null when a stored record lacks
        /// their key, so readers must handle null.
        /// </summary>
        private MessagePackSerializeSchemaLayerSet[] exportLayers;
        private bool isenable;
        private string name;
        /// <summary>
        /// Numeric layer index stored next to the layer sets. Nothing here keeps it consistent with
        /// ExportLayers.
        /// </summary>
        private int layerNo;
        private string odbLayerType;

        /// <summary>
        /// Gets or sets ExportLayers used for ODB++ Export
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaLayerSet[] ExportLayers { get => exportLayers; set => exportLayers = value; }
        /// <summary>
        /// Gets or sets IsEnable for ODB++ Export
        /// </summary>
        [Key(2)]
        public bool IsEnable { get => isenable; set => isenable = value; }
        /// <summary>
        /// Gets or sets Name for ODB++ Export
        /// </summary>
        [Key(3)]
        public string Name { get => name; set => name = value; }
        /// <summary>
        /// Gets or sets LayerNo for ODB++ Export
        /// </summary>
        [Key(4)]
        public int LayerNo { get => layerNo; set => layerNo = value; }
        /// <summary>
        /// Gets or sets OdbLayerType for ODB++ Export
        /// </summary>
        [Key(5)]
        public string OdbLayerType { get => odbLayerType; set => odbLayerType = value; }
    }
}
