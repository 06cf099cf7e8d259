using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Namespace = "http://schemas.pcbdesign.example/2011/pcb", Name = "RestrictedArea")]
    [ProtoBuf.ProtoContract]
    public class RestrictedArea : CutoutableVoid
    {

        private bool componentRestrictionField;

        private bool electricRestrictionField;

        private bool drillRestrictionField;

        private long heightLimitField;

        private long supplementalClearanceField;

        private RaiseEventList<string> allowedNetNamesField;

        private string filledTypeField;

        private bool allowNoneNetField;

        public RestrictedArea(int id, bool componentRestriction, bool electricRestriction, bool drillRestriction, long heightLimit, long supplementalClearance, bool allowNoneNet, int layer, FilledType filledType) : base(id)
        {
            ComponentRestriction = componentRestriction;
            ElectricRestriction = electricRestriction;
            DrillRestriction = drillRestriction;
            HeightLimit = heightLimit;
            SupplementalClearance = supplementalClearance;
            Layer = layer;
            FilledType = filledType.ToString();
            AllowNoneNet = allowNoneNet;
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.RestrictedArea;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override PCBItemType ItemType => PCBItemType.RestrictedArea;

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override string SharedLayerType { get => "KeepOut"; set { } }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override bool SharedComponentRestriction { get => ComponentRestriction; set => ComponentRestriction = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override bool SharedElectricRestriction { get => ElectricRestriction; set => ElectricRestriction = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override bool SharedDrillRestriction { get => DrillRestriction; set => DrillRestriction = value; }


        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override bool SharedAllowNoneNet { get => AllowNoneNet; set => AllowNoneNet = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedHeightLimit { get => HeightLimit; set => HeightLimit = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedSupplementalClearance { get => SupplementalClearance; set => SupplementalClearance = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override RaiseEventList<string> SharedAllowedNetNames { get => AllowedNetNames; set => AllowedNetNames = value; }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override FilledType SharedFilledType { get => string.IsNullOrEmpty(FilledType) ? Renrano.Type.FilledType.Fill : 
                !Renrano.Type.FilledType.Dictionary.ContainsKey(FilledType) ? Renrano.Type.FilledType.Fill : Renrano.Type.FilledType.Dictionary[FilledType]; 
            set => FilledType = value.ToString(); }
        public override LayerLength GetLayerLength()
        {
            return Layer == 0 ? new LayerLength(1, 255) : new LayerLength(Layer, Layer);
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        [ProtoBuf.ProtoIgnore]
        public override long SharedRadius
        {
            get
            {
                if (_is_circle() == false) return 0;

                var p = SharedPathVertexes.FirstOrDefault();

                return p == null ? 0 : p.SharedRadius;
            }
            set
            {
                SetRadius(value, true);
            }
        }

        public override AbstractData Clone(bool refreshID)
        {
            var obj = new RestrictedArea(refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, ComponentRestriction, ElectricRestriction, DrillRestriction, HeightLimit, SupplementalClearance, AllowNoneNet, Layer, SharedFilledType)
            {
                BelongDataCore = this.BelongDataCore
            };
            obj.AllowedNetNames.AddRange(AllowedNetNames);
            foreach (var item in SharedPathVertexes)
            {
                obj.SharedPathVertexes.Add(item.Clone());
            }
            if (SharedInnerObjects != null)// due to compatibility for old version.
                foreach (var item in SharedInnerObjects.Objects)
                {
                    obj.SharedInnerObjects.Add(item.Clone(refreshID));
                }
            obj.ParentData = this.ParentData;
            return obj;
        }

        public override void SetRadius(long radius, bool recalcStartEndPoint)
        {
            if (SharedPathVertexes == null) return;
            foreach (var v in SharedPathVertexes)
            {
                v.SetRadius(radius, recalcStartEndPoint);
            }
        }

        protected override void RecalcArea()
        {
            var area = GetClearanceVectors().GetArea();

            if (supplementalClearanceField == 0)
            {
                _cachedGetArea_Shape = _cachedGetArea_Coordinate = area;

                return;
            }

            _cachedGetArea_Shape = _cachedGetArea_Coordinate = area.ToMargin(-supplementalClearanceField);
        }

        public RestrictedArea()
        {
            this.allowNoneNetField = false;
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public bool ComponentRestriction {
            get
            {
                return this.componentRestrictionField;
            }
            set
            {

                if ((this.componentRestrictionField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ComponentRestriction", this);
                    this.componentRestrictionField = value;
                    this.OnAfterPropertyChanged("ComponentRestriction", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public bool ElectricRestriction {
            get
            {
                return this.electricRestrictionField;
            }
            set
            {

                if ((this.electricRestrictionField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ElectricRestriction", this);
                    this.electricRestrictionField = value;
                    this.OnAfterPropertyChanged("ElectricRestriction", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public bool DrillRestriction {
            get
            {
                return this.drillRestrictionField;
            }
            set
            {

                if ((this.drillRestrictionField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("DrillRestriction", this);
                    this.drillRestrictionField = value;
                    this.OnAfterPropertyChanged("DrillRestriction", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public long HeightLimit {
            get
            {
                return this.heightLimitField;
            }
            set
            {

                if ((this.heightLimitField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("HeightLimit", this);
                    this.heightLimitField = value;
                    this.OnAfterPropertyChanged("HeightLimit", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public long SupplementalClearance {
            get
            {
                return this.supplementalClearanceField;
            }
            set
            {

                if ((this.supplementalClearanceField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SupplementalClearance", this);
                    this.supplementalClearanceField = value;
                    this.OnAfterPropertyChanged("SupplementalClearance", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("AllowedNetNames")]
        [System.Runtime.Serialization.DataMember]
        public RaiseEventList<string> AllowedNetNames {
            get
            {
                if ((this.allowedNetNamesField == null))
                {
                    this.allowedNetNamesField = new RaiseEventList<string>();
                    this.OnAfterPropertyChanged("allowedNetNamesField", this);
                }
                return this.allowedNetNamesField;
            }
            set
            {
                if ((this.allowedNetNamesField != null))
                {
                    if ((this.allowedNetNamesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("AllowedNetNames", this);
                        this.allowedNetNamesField = value;
                        this.OnAfterPropertyChanged("AllowedNetNames", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("AllowedNetNames", this);
                    this.allowedNetNamesField = value;
                    this.OnAfterPropertyChanged("AllowedNetNames", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public string FilledType {
            get
            {
                return this.filledTypeField;
            }
            set
            {
                if ((this.filledTypeField != null))
                {
                    if ((this.filledTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("FilledType", this);
                        this.filledTypeField = value;
                        this.OnAfterPropertyChanged("FilledType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("FilledType", this);
                    this.filledTypeField = value;
                    this.OnAfterPropertyChanged("FilledType", this);
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMember]
        public bool AllowNoneNet {
            get
            {
                return this.allowNoneNetField;
            }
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
    }
}
