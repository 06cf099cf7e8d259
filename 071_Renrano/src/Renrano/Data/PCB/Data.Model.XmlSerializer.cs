using System.Xml.Serialization;

namespace Renrano.Data.PCB {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(AbstractDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AbstractDimension))]
    [XmlInclude(typeof(ArrowText))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArrowText))]
    [XmlInclude(typeof(RectangleDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RectangleDimension))]
    [XmlInclude(typeof(FreeDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FreeDimension))]
    [XmlInclude(typeof(PadDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PadDimension))]
    [XmlInclude(typeof(LengthDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LengthDimension))]
    [XmlInclude(typeof(AngleDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AngleDimension))]
    [XmlInclude(typeof(CornerRDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CornerRDimension))]
    [XmlInclude(typeof(CornerCDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CornerCDimension))]
    [XmlInclude(typeof(CircleDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CircleDimension))]
    [XmlInclude(typeof(DistanceDimension))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DistanceDimension))]
    [XmlInclude(typeof(ArcRoute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArcRoute))]
    [XmlInclude(typeof(Image))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Image))]
    [XmlInclude(typeof(Text))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Text))]
    [XmlInclude(typeof(AttributeText))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AttributeText))]
    [XmlInclude(typeof(Circle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Circle))]
    [XmlInclude(typeof(Arc))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Arc))]
    [XmlInclude(typeof(Rectangle))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rectangle))]
    [XmlInclude(typeof(Line))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Line))]
    [XmlInclude(typeof(ThermalLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThermalLine))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractLayerData", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    [ProtoBuf.ProtoIncludeAttribute(75, typeof(AbstractDimension))]
    [ProtoBuf.ProtoIncludeAttribute(76, typeof(ArcRoute))]
    [ProtoBuf.ProtoIncludeAttribute(77, typeof(Image))]
    [ProtoBuf.ProtoIncludeAttribute(78, typeof(Text))]
    [ProtoBuf.ProtoIncludeAttribute(79, typeof(Circle))]
    [ProtoBuf.ProtoIncludeAttribute(80, typeof(Rectangle))]
    [ProtoBuf.ProtoIncludeAttribute(81, typeof(Line))]
    public abstract class AbstractLayerData : AbstractData {
        
        private int layerField;
        
        private string layerTypeField;

        public AbstractLayerData(int id) : base(id) { }
        
        public AbstractLayerData(int id, int layer, string layerType) : base(id) {
            this.layerField = layer;
            this.layerTypeField = layerType;
        }
    
        public AbstractLayerData(int layer, string layerType) {
            this.layerField = layer;
            this.layerTypeField = layerType;
        }

        public int SetLayer_withoutPropertyChanged(int layer) {
            return this.layerField = layer;
        }
        public string SetLayerType_withoutPropertyChanged(string layertype) {
            return this.layerTypeField = layertype;
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override int SharedLayer { get=> this.Layer; set=> this.Layer = value; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedLayerType { get=> this.LayerType; set=> this.LayerType = value; }

        public AbstractLayerData() { }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Layer")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Layer {
            get {
                return this.layerField;
            }
            set {
                if (this.layerField.Equals(value) != true) {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LayerType")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string LayerType {
            get {
                return this.layerTypeField;
            }
            set {
                if (((this.layerTypeField == null) 
                            || (this.layerTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LayerType", this);
                    this.layerTypeField = value;
                    this.OnAfterPropertyChanged("LayerType", this);
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(ArcPathVertex))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ArcPathVertex))]
    [XmlInclude(typeof(LinePathVertex))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(LinePathVertex))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractPathVertex", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    [ProtoBuf.ProtoIncludeAttribute(16, typeof(ArcPathVertex))]
    [ProtoBuf.ProtoIncludeAttribute(17, typeof(LinePathVertex))]
    public abstract class AbstractPathVertex : Entity {

        public abstract AbstractPathVertex Clone();

        public abstract EntityHash CreateHash();

        public virtual void Move(long moveX, long moveY) { }
        public virtual void Rotate(System.Drawing.PointL origin) { }
        public virtual void Rotate(System.Drawing.PointL origin, long rotateAngle) { }
        public virtual void Mirror(System.Drawing.PointL origin) { }
        public virtual void MirrorVertical(System.Drawing.PointL origin) { }
        public abstract System.Drawing.PointL GetStartPoint();
        
        public abstract System.Drawing.PointL GetEndPoint();
        
        public abstract System.Collections.Generic.IEnumerable<System.Drawing.PointL> GetRightPointsFromShape();
        
        public abstract System.Collections.Generic.IEnumerable<System.Drawing.PointL> GetLeftPointsFromShape();
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedRadius { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedPointX { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedPointY { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedStartPointX { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedStartPointY { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedEndPointX { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedEndPointY { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual bool SharedIsClockwise { get => false; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedStartAngle { get => 0; set {} }
        
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual long SharedEndAngle { get => 0; set {} }

        public virtual void SetRadius(long radius, bool recalcStartEndPoint) {}

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
        }
    }
}
