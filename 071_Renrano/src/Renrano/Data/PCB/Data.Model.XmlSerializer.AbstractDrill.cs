using System.Xml.Serialization;

namespace Renrano.Data.PCB {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(RectangleDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RectangleDrill))]
    [XmlInclude(typeof(SlotDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SlotDrill))]
    [XmlInclude(typeof(SquareDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SquareDrill))]
    [XmlInclude(typeof(RoundDrill))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RoundDrill))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractDrill", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    [ProtoBuf.ProtoIncludeAttribute(62, typeof(RectangleDrill))]
    [ProtoBuf.ProtoIncludeAttribute(63, typeof(SlotDrill))]
    [ProtoBuf.ProtoIncludeAttribute(64, typeof(SquareDrill))]
    [ProtoBuf.ProtoIncludeAttribute(65, typeof(RoundDrill))]
    public abstract class AbstractDrill : AbstractData {
        
        private bool platedField;
        
        private long plusToleranceField;
        
        private long minusToleranceField;

        protected override void RecalcArea() {
            base.RecalcArea();
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = GetClearanceVectors(this.SharedLayer).GetArea();
        }

        public override void Move(long moveX, long moveY) {
            CachedMove(moveX, moveY);
        }

        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false) {
            CachedRotate(origin);
            AbstractData.RotateObject(this, origin, AbstractData.EditTargets.Angle);
        }

        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false) {
            CachedRotate(origin, angle);
            AbstractData.RotateObject(this, origin, AbstractData.EditTargets.Angle, angle);
        }

        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {}

        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false) {}

        public override Renrano.Type.PCBElectricalClearanceType GetClearanceType(int layer) {
            if (1 == layer) {
                return Renrano.Type.PCBElectricalClearanceType.Drill;
            }
            if (255 != layer) {
                return Plated ? Renrano.Type.PCBElectricalClearanceType.NoneLandVia : Renrano.Type.PCBElectricalClearanceType.Drill;
            }

            return Renrano.Type.PCBElectricalClearanceType.Drill;
        }
        public override Renrano.Type.PCBSameNetClearanceType GetSameNetClearanceType(int layer) {
            if (1 == layer) {
                return Renrano.Type.PCBSameNetClearanceType.Drill;
            }
            if (255 != layer) {
                return Plated ? Renrano.Type.PCBSameNetClearanceType.NoneLandVia : Renrano.Type.PCBSameNetClearanceType.Drill;
            }

            return Renrano.Type.PCBSameNetClearanceType.Drill;
        }

        public AbstractDrill() {
            this.platedField = true;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Plated")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Plated {
            get {
                return this.platedField;
            }
            set {
                if (this.platedField.Equals(value) != true) {
                    this.OnBeforePropertyChanged("Plated", this);
                    this.platedField = value;
                    this.OnAfterPropertyChanged("Plated", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlusTolerance")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public long PlusTolerance {
            get {
                return this.plusToleranceField;
            }
            set {
                if (this.plusToleranceField.Equals(value) != true) {
                    this.OnBeforePropertyChanged("PlusTolerance", this);
                    this.plusToleranceField = value;
                    this.OnAfterPropertyChanged("PlusTolerance", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinusTolerance")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public long MinusTolerance {
            get {
                return this.minusToleranceField;
            }
            set {
                if (this.minusToleranceField.Equals(value) != true) {
                    this.OnBeforePropertyChanged("MinusTolerance", this);
                    this.minusToleranceField = value;
                    this.OnAfterPropertyChanged("MinusTolerance", this);
                }
            }
        }

        public AbstractDrill(long plusTolerance, long minusTolerance, bool plated) {
            this.plusToleranceField = plusTolerance;
            this.minusToleranceField = minusTolerance;
            this.platedField = plated;
        }

        public AbstractDrill(int id, long plusTolerance, long minusTolerance, bool plated) : base(id) {
            this.plusToleranceField = plusTolerance;
            this.minusToleranceField = minusTolerance;
            this.platedField = plated;
        }

        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.ItemHandleType CanHandleTypes { get => Renrano.Type.ItemHandleType.Absolute; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.PCBObjectDRAreaType DRAreaType { get => Renrano.Type.PCBObjectDRAreaType.None;  }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override int SharedLayer { get => base.SharedLayer; set => base.SharedLayer = value; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPointX { get => ParentData.SharedPointX; set => ParentData.SharedPointX = value; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPointY { get => ParentData.SharedPointY; set => ParentData.SharedPointY = value; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPlusTolerance { get => this.plusToleranceField; set => PlusTolerance = value; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedMinusTolerance { get => this.minusToleranceField; set => MinusTolerance = value; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedPlated { get => this.platedField; set => Plated = value; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedAngle { get => ParentData == null ? 0 : ParentData.SharedAngle; set { } }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedMirror { get => ParentData != null && ParentData.SharedMirror; set { } }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedNetName { get => ParentData == null ? string.Empty : ParentData.SharedNetName; }
        [ProtoBuf.ProtoIgnore()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedLayerType { get => "Drill"; set { } }

        public override System.Collections.Generic.IEnumerable<System.Drawing.PointL> NetPoints { get => new System.Drawing.PointL[] { CenterPoint() }; }
        public override LayerLength GetLayerLength() => this.ExtendProperty is ExtendLayerProperty ? base.GetLayerLength() : ParentData != null ? ParentData.GetLayerLength() : base.GetLayerLength();
    }
}
