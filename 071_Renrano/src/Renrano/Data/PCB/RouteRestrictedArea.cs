using Protobuf = global::ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Renrano.Data.PCB {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Protobuf.ProtoContractAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteRestrictedArea", Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbtool.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbtool.example/2011/pcb", IsNullable=true)]
    public class RouteRestrictedArea : BaseRestrictedArea
    {

        private Renrano.Utility.Collection.RaiseEventList<string> allowedNetNamesField;

        private bool allowNoneNetField;

        private bool isCopperOnlyField;



        [System.Xml.Serialization.XmlElementAttribute("AllowedNetNames")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<string> AllowedNetNames
        {
            get
            {
                if ((this.allowedNetNamesField == null))
                {
                    this.allowedNetNamesField = new Renrano.Utility.Collection.RaiseEventList<string>();
                    this.OnAfterPropertyChanged("allowedNetNamesField", this);
                }
                return this.allowedNetNamesField;
            }
            set
            {
                if ((this.allowedNetNamesField == null) || (this.allowedNetNamesField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("AllowedNetNames", this);
                    this.allowedNetNamesField = value;
                    this.OnAfterPropertyChanged("AllowedNetNames", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowNoneNet
        {
            get
            {
                return this.allowNoneNetField;
            }
            set
            {
                if (this.allowNoneNetField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("AllowNoneNet", this);
                    this.allowNoneNetField = value;
                    this.OnAfterPropertyChanged("AllowNoneNet", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCopperOnly
        {
            get
            {
                return this.isCopperOnlyField;
            }
            set
            {
                if (this.isCopperOnlyField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsCopperOnly", this);
                    this.isCopperOnlyField = value;
                    this.OnAfterPropertyChanged("IsCopperOnly", this);
                }
            }
        }
        public RouteRestrictedArea() {
            this.allowNoneNetField = false;
            this.isCopperOnlyField = false;
        }

        public RouteRestrictedArea(long supplemental_clearance, bool allow_none_net, bool is_copper_only, int layer) : base(supplemental_clearance, layer)
        {
            this.AllowNoneNet = allow_none_net;
            this.IsCopperOnly = is_copper_only;
        }

        public RouteRestrictedArea(int layer) : base(0, layer)
        {
            this.AllowNoneNet = false;
            this.IsCopperOnly = false;
        }

        public RouteRestrictedArea(int id, long supplemental_clearance, bool allow_none_net, bool is_copper_only, int layer) : base(id, supplemental_clearance, layer)
        {
            base.SupplementalClearance = supplemental_clearance;
            base.Layer = layer;
            this.AllowNoneNet = allow_none_net;
            this.IsCopperOnly = is_copper_only;
        }

        public RouteRestrictedArea(RestrictedArea area) : base(area)
        {
            AllowNoneNet = area.AllowNoneNet;
            AllowedNetNames = area.AllowedNetNames;
            SupplementalClearance = area.SupplementalClearance;
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit {
            get { return Renrano.Type.PCBItemType.BitType.RouteRestrictedArea; }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType {
            get { return Renrano.Type.PCBItemType.RouteRestrictedArea; }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayerType { get { return "RouteKeepout"; } set { } }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedAllowNoneNet { get { return AllowNoneNet; } set { AllowNoneNet = value; } }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsCopperOnly { get { return IsCopperOnly; } set { IsCopperOnly = value; } }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Utility.Collection.RaiseEventList<string> SharedAllowedNetNames {
            get {
                return AllowedNetNames;
            }
            set {
                AllowedNetNames = value;
            }
        }

        public override AbstractData Clone(bool refreshID) {
            var restricted = new RouteRestrictedArea((refreshID == false) ? ID : Utility.Identifier.IDManagerPCB.Instance.GetUniqueID(), this.SupplementalClearance, AllowNoneNet, IsCopperOnly, this.Layer) { BelongDataCore = this.BelongDataCore };
            restricted.AllowedNetNames.AddRange(this.AllowedNetNames);
            foreach (var vertex in this.SharedPathVertexes) restricted.SharedPathVertexes.Add(vertex.Clone());
            if (SharedInnerObjects != null) foreach (var inner in SharedInnerObjects.Objects) restricted.SharedInnerObjects.Add(inner.Clone(refreshID));
            restricted.ParentData = ParentData;
            return restricted;
        }

        public override bool IsTarget(AbstractData obj) {
            if (obj is AbstractDrill) {
                return true;
            }

            if (obj.ItemTypeBit == Renrano.Type.PCBItemType.BitType.FootPrint) {
                return false;
            }

            if ((Utility.Extension.String_.IsDummyNetOrEmptyNet(obj.SharedNetName)))
            {
                if (AllowNoneNet)
                {
                    return false;
                }
            }
            else if (AllowedNetNames.Contains(obj.SharedNetName))
            {
                return false;
            }
            return true;
        }

        public override void CopyPropertyFrom(AbstractData other) {
            base.CopyPropertyFrom(other);
            if (other is RouteRestrictedArea || other is DrillRestrictedArea) {
                AllowedNetNames = new Renrano.Utility.Collection.RaiseEventList<string>(other.SharedAllowedNetNames);
                AllowNoneNet = other.SharedAllowNoneNet;
                IsCopperOnly = other.SharedIsCopperOnly;
            }
        }

        public bool IsAllowNetName(string net_name) {
            if (Utility.Extension.String_.IsDummyNetOrEmptyNet(net_name)) {
                return SharedAllowNoneNet;
            } else {
                return SharedAllowedNetNames.Contains(net_name);
            }
        }

        public override EntityHash CreateHash()
        {
            var format = "restrictedArea:layer={0},layerType={1}, paths={2}";
            List<string> pvhashes = new List<string>();
            foreach (var pv in PathVertexes) pvhashes.Add(pv.CreateHash().Name);
            var create = string.Format(format, Layer, "RouteKeepout", string.Join(",", pvhashes.ToArray()));
            return new EntityHash() { Name = create, SortKey = create };
        }
    }
}
