namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        private DataDictionary ncDrillObjectsField;

        /// <summary>
        /// The drawing of the NC drill chart (drills, marks and outlines) that the data core makes for a layer
        /// range; created empty on first read, not stored with the design.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public DataDictionary NCDrillObjects
        {
            get => ncDrillObjectsField ?? (ncDrillObjectsField = new DataDictionary());
            set => ncDrillObjectsField = value;
        }

        private IPCBDataCoreInfo belongDataCoreField;

        /// <summary>
        /// The data core (document) these objects belong to, set by the data core that holds them and handed on to
        /// its objects.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public IPCBDataCoreInfo BelongDataCore
        {
            get => belongDataCoreField;
            set { belongDataCoreField = value; Objects.BelongDataCore = value; }
        }
    }
}
