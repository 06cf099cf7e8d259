namespace Renrano.Data {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using Renrano.Type;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Renrano.Utility;
    using Renrano.Data.Interface;
    using Renrano.Utility.Identifier;
    using ProtoBuf;
    
    
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContractAttribute(Name="Junction", Namespace="http://schemas.vendor.example/2011")]
    [ProtoContractAttribute()]
    public class Junction : AbstractData {
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string netIDField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long pointXField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long pointYField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string netNameField;
        
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private long sizeField;
        
        public override EntityHash CreateHash() {
            PointL temp = CenterPoint();
            return new EntityHash {
                v1 = $"junction:net={NetID},name={NetName},cp={temp}",
                v2 = $"junction:net={NetID},name={NetName},cp={temp}",
                v3 = $"junction:net={NetID},name={NetName},cp={temp}"
            };
        }
        
        public Junction(int id) :
                base(id) {
        }
        
        public Junction(long pointX, long pointY, string netName, long size) {
            this.SharedPointX = pointX;
            this.SharedPointY = pointY;
            this.SharedNetName = netName;
            this.SharedRadius = size;
        }
        
        public Junction(int id, long pointX, long pointY, string netName, long size) :
                base(id) {
            this.SharedPointX = pointX;
            this.SharedPointY = pointY;
            this.SharedNetName = netName;
            this.SharedRadius = size;
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override ItemType ObjectType {
            get {
                return ItemType.JunctionItem;
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedPointX {
            get {
                return this.PointX;
            }
            set {
                if (IsReadOnly)
                    return;
                this.PointX = value;
            }
        }
        
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override long SharedPointY {
            get {
                return this.PointY;
            }
            set {
                if (IsReadOnly)
                    return;
                this.PointY = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedRadius {
            get {
                return this.Size;
            }
            set {
                if (IsReadOnly)
                    return;
                this.Size = value;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override IEnumerable<PointL> NetPoints {
            get {
                return Renrano.Utility.Debug.Setting.OptimizeNetLogic1 ? new PointL[] {
                    new PointL(this.SharedPointX, this.SharedPointY),
                }.AsEnumerable() : new List<PointL>() {
                    new PointL(this.SharedPointX, this.SharedPointY),
                }.AsReadOnly();
            }
        }
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override IEnumerable<Pair<PointL, string, AbstractData>> NetPointsAndNatNames {
            get {
                yield return Pair.New<PointL, string, AbstractData>(new PointL(this.SharedPointX, this.SharedPointY), this.NetName, this);
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedNetName {
            get {
                if (this.NetName == null) this.NetName = string.Empty;
                return this.NetName;
            }
            set {
                if (IsReadOnly)
                    return;
                this.NetName = value;
            }
        }
        
        public override AbstractData Clone(bool refreshID) {
            return new Junction(refreshID ? Renrano.Utility.Identifier.IDManager.Instance.GetUniqueID() : ID, this.SharedPointX, this.SharedPointY, this.SharedNetName, this.SharedRadius);
        }
        
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            if(propertyName == "PointX") {
                OnVisualPositionChanged();
                OnVisualDrawingChanged();
            } else if(propertyName == "PointY") {
                OnVisualPositionChanged();
                OnVisualDrawingChanged();
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public override PointL CenterPoint() {
            return new PointL(PointX, PointY);
        }

        public override RectangleLClass GetArea(AbstractData.AreaStates state) {
            long radius = this.SharedRadius;
            if(radius == 0 && BelongDataCore != null) radius = BelongDataCore.SchematicEnvironment.Mode.JunctionMode.Size;
            return new RectangleLClass(this.PointX - radius, this.PointY - radius, radius * 2, radius * 2);
        }
        
        public override void Move(long moveX, long moveY) {
            if (this.IsReadOnly) return;
            this.PointX = (this.pointXField + moveX);
            this.PointY = (this.pointYField + moveY);
        }
        
        public override void Rotate(PointL origin) {
            if (IsReadOnly) return;
            RotateObject(this, origin, new AbstractData.EditTargets[] {
                        AbstractData.EditTargets.Point});
        }
        
        public override void Mirror(PointL origin) {
            if (IsReadOnly) return;
            MirrorObject(this, origin, new AbstractData.EditTargets[] {
                        AbstractData.EditTargets.Point}, false);
        }
        
        public override void MirrorVertical(PointL origin) {
            if (IsReadOnly) return;
            MirrorObject(this, origin, new AbstractData.EditTargets[] {
                        AbstractData.EditTargets.Point}, true);
        }
        
        public Junction() {
        }
        
        [XmlElement(Order=0)]
        [DataMember]
        [ProtoMember(1)]
        public virtual string NetID {
            get {
                return this.netIDField;
            }
            set {
                if ((this.netIDField != null && this.netIDField.Equals(value))) {
                    return;
                }
                OnBeforePropertyChanged("NetID", this);
                this.netIDField = value;
                OnAfterPropertyChanged("NetID", this);
            }
        }
        
        [XmlElement(Order=1)]
        [DataMember]
        [ProtoMember(2)]
        public virtual long PointX {
            get {
                return this.pointXField;
            }
            set {
                if ((this.pointXField.Equals(value) != true)) {
                    OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    OnAfterPropertyChanged("PointX", this);
                }
            }
        }
        
        [XmlElement(Order=2)]
        [DataMember]
        [ProtoMember(3)]
        public virtual long PointY {
            get {
                return this.pointYField;
            }
            set {
                if ((this.pointYField.Equals(value) != true)) {
                    OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    OnAfterPropertyChanged("PointY", this);
                }
            }
        }
        
        [XmlElement(Order=3)]
        [DataMember]
        [ProtoMember(4)]
        public virtual string NetName {
            get {
                return this.netNameField;
            }
            set {
                if ((this.netNameField != null && this.netNameField.Equals(value))) {
                    return;
                }
                OnBeforePropertyChanged("NetName", this);
                this.netNameField = value;
                OnAfterPropertyChanged("NetName", this);
            }
        }
        
        [XmlElement(Order=4)]
        [DataMember]
        [ProtoMember(5)]
        public virtual long Size {
            get {
                return this.sizeField;
            }
            set {
                if ((this.sizeField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Size", this);
                    this.sizeField = value;
                    OnAfterPropertyChanged("Size", this);
                }
            }
        }
    }
}
