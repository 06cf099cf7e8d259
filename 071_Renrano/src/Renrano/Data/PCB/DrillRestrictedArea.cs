using Renrano.Utility.Collection;
using Renrano.Utility.Identifier;
using ProtoBuf;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System;
using PCBItemType = Renrano.Type.PCBItemType;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    [Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true), DataContract(Name = "DrillRestrictedArea",Namespace = "http://schemas.pcbdesign.example/2011/pcb"),ProtoContract]
    public class DrillRestrictedArea : BaseRestrictedArea
    {
        private RaiseEventList<string> allowedNetNamesField;

        private bool allowNoneNetField;

        [XmlElement("AllowedNetNames")]
        [DataMember]
        public RaiseEventList<string> AllowedNetNames
        {
            get
            {
                if (this.allowedNetNamesField == null)
                {
                    this.allowedNetNamesField = new RaiseEventList<string>();
                    this.OnAfterPropertyChanged("allowedNetNamesField", this);
                }
                return this.allowedNetNamesField;
            }
            set
            {
                if (this.allowedNetNamesField == null
                    || this.allowedNetNamesField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("AllowedNetNames", this);
                    this.allowedNetNamesField = value;
                    this.OnAfterPropertyChanged("AllowedNetNames", this);
                }
            }
        }
        
        [DataMember]
        public bool AllowNoneNet
        {
            get { return this.allowNoneNetField; }
            set
            {
                if ((this.allowNoneNetField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("AllowNoneNet", this);
                    this.allowNoneNetField = value;
                    this.OnAfterPropertyChanged("AllowNoneNet", this);
                }
            }
        }

        public DrillRestrictedArea()
        {
            allowNoneNetField = false;
        }

        public DrillRestrictedArea(long supplementalClearance, bool allowNoneNet, int layer) : base(supplementalClearance, layer)
        {
            AllowNoneNet = allowNoneNet;
        }

        public DrillRestrictedArea(int layer) : base(0, layer)
        {
            AllowNoneNet = false;
        }

        public DrillRestrictedArea(int id, long supplementalClearance, bool allowNoneNet, int layer) : base(id, supplementalClearance, layer)
        {
            AllowNoneNet = allowNoneNet;
        }

        public DrillRestrictedArea(RestrictedArea area) : base(area)
        {
            AllowNoneNet = area.AllowNoneNet;
            AllowedNetNames = area.AllowedNetNames;
            SupplementalClearance = area.SupplementalClearance;
        }


        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get { return PCBItemType.BitType.DrillRestrictedArea; }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get { return PCBItemType.DrillRestrictedArea; }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedLayerType
        {
            get { return "DrillKeepout"; }
            set { }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedAllowNoneNet
        {
            get { return this.AllowNoneNet; }
            set { this.AllowNoneNet = value; }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override RaiseEventList<string> SharedAllowedNetNames
        {
            get { return this.AllowedNetNames; }
            set { this.AllowedNetNames = value; }
        }
        public override AbstractData Clone(bool refreshID)
        {
            var newArea = new DrillRestrictedArea(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, SupplementalClearance, AllowNoneNet, Layer)
                {
                    BelongDataCore = BelongDataCore
                };
            newArea.AllowedNetNames.AddRange(AllowedNetNames);
            foreach (var vertex in SharedPathVertexes)
            {
                newArea.SharedPathVertexes.Add(vertex.Clone());
            }

            if (SharedInnerObjects != null)
            {
                foreach (var data in SharedInnerObjects.Objects)
                {
                    newArea.SharedInnerObjects.Add(data.Clone(refreshID));
                }
            }

            newArea.ParentData = ParentData;
            return newArea;
        }

        public override bool IsTarget(AbstractData obj)
        {
            return obj is AbstractDrill;
        }

        public override void CopyPropertyFrom(AbstractData other)
        {
            base.CopyPropertyFrom(other);
            if (other is DrillRestrictedArea || other is RouteRestrictedArea)
            {
                var netNames = new RaiseEventList<string>();
                netNames.AddRange(other.SharedAllowedNetNames);
                AllowedNetNames = netNames;
            }
            else return;
            AllowNoneNet = other.SharedAllowNoneNet;
        }

        public bool IsAllowNetName(string net_name)
        {
            return net_name.IsDummyNetOrEmptyNet()
                ? SharedAllowNoneNet
                : SharedAllowedNetNames.Contains(net_name);
        }
        
        public override EntityHash CreateHash()
        {
            var hash = string.Format("restrictedArea:layer={0},layerType={1}, paths={2}", Layer, "DrillKeepout", string.Join(",", PathVertexes.Select(x => x.CreateHash().Name)));
            return new EntityHash { Name = hash, SortKey = hash };
        }
    }
}
