namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// The layer being edited: the current layer number of the layer stack (LayerSetting).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public int CurrentLayer => this.LayerSetting.CurrentLayerNo;

        /// <summary>
        /// The type of the layer being edited, as the layer stack holds it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public string CurrentLayerType => this.LayerSetting.CurrentLayerType;
        /// <summary>
        /// The highlight filters of the open view (not stored with the design).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public MultiColorFilter ColorFilter { get; set; }
    }
}
