namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Utility.Extension;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBEnvironmentModeRestrictedAreaMode", Namespace="http://schemas.vendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBEnvironmentModeRestrictedAreaMode : AbstractModeSetting {
        
        private string lineBrokenTypeField;
        
        private string cornerShapeTypeField;
        
        private long arcCornerRadiusField;
        
        private bool isSwapLineBrokenTypeField;

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.LineBrokenType SharedLineBrokenType {
            get {
                return LineBrokenType.ToLineBrokenType();
            }
            set {
                LineBrokenType = value.ToString();
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedIsSwapLineBrokenType {
            get {
                return IsSwapLineBrokenType;
            }
            set {
                IsSwapLineBrokenType = value;
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.CornerShapeType SharedCornerShapeType {
            get {
                return CornerShapeType.ToCornerShapeType();
            }
            set {
                CornerShapeType = value.ToString();
            }
        }

        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedArcCornerRadius {
            get {
                return ArcCornerRadius;
            }
            set {
                ArcCornerRadius = value;
            }
        }
        
        public PCBEnvironmentModeRestrictedAreaMode() {
            this.lineBrokenTypeField = "HorizontalVertical";
            this.cornerShapeTypeField = "Line";
            this.arcCornerRadiusField = 300000000L;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LineBrokenType {
            get {
                return this.lineBrokenTypeField;
            }
            set {
                if ((this.lineBrokenTypeField != null)) {
                    if ((this.lineBrokenTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("LineBrokenType", this);
                        this.lineBrokenTypeField = value;
                        this.OnAfterPropertyChanged("LineBrokenType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("LineBrokenType", this);
                    this.lineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("LineBrokenType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CornerShapeType {
            get {
                return this.cornerShapeTypeField;
            }
            set {
                if ((this.cornerShapeTypeField != null)) {
                    if ((this.cornerShapeTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("CornerShapeType", this);
                        this.cornerShapeTypeField = value;
                        this.OnAfterPropertyChanged("CornerShapeType", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("CornerShapeType", this);
                    this.cornerShapeTypeField = value;
                    this.OnAfterPropertyChanged("CornerShapeType", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ArcCornerRadius {
            get {
                return this.arcCornerRadiusField;
            }
            set {
                if ((this.arcCornerRadiusField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ArcCornerRadius", this);
                    this.arcCornerRadiusField = value;
                    this.OnAfterPropertyChanged("ArcCornerRadius", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSwapLineBrokenType {
            get {
                return this.isSwapLineBrokenTypeField;
            }
            set {
                if ((this.isSwapLineBrokenTypeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsSwapLineBrokenType", this);
                    this.isSwapLineBrokenTypeField = value;
                    this.OnAfterPropertyChanged("IsSwapLineBrokenType", this);
                }
            }
        }
    }
}
