namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        private readonly IPCBDataCoreInfo _core;
        private readonly bool _useBreadCrumbs;
        private TaperDictionary taperObjectsField;

        public PCBObjects() { }

        /// <param name="useBreadCrumbs">the taper lists keep their history (PcbABList)</param>
        public PCBObjects(bool useBreadCrumbs) { _useBreadCrumbs = useBreadCrumbs; }

        public PCBObjects(IPCBDataCoreInfo core) { _core = core; }

        /// <summary>
        /// The tapers (teardrops) of the design, kept apart from Objects by layer and net.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public TaperDictionary TaperObjects
        {
            get
            {
                if (taperObjectsField == null)
                    taperObjectsField = new TaperDictionary(_core, _useBreadCrumbs);
                return taperObjectsField;
            }
        }
        /// <summary>
        /// The environment of the design these objects belong to (handed in by the data core; not stored with them).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember, ProtoBuf.ProtoIgnore]
        public PCBEnvironment Environments { get; set; }

        /// <summary>
        /// The design rule areas whose outline holds p (the outline included), on any layer.
        /// </summary>
        public System.Collections.Generic.List<DesignRuleArea> FindDesignRuleAreaContainingPoint(PointL p)
        {
            var result = new System.Collections.Generic.List<DesignRuleArea>();
            foreach (var area in System.Linq.Enumerable.OfType<DesignRuleArea>(DataDictionary.Objects))
                if (area.GetClearanceVectors().Contains(p, true)) result.Add(area);
            return result;
        }
    }
}
