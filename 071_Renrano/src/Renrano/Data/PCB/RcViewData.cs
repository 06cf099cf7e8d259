namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BezierRoute", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class BezierRoute : Route {
        
        private long contactPointX1Field;
        
        private long contactPointY1Field;
        
        private long contactPointY2Field;
        
        private long contactPointX2Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ContactPointX1 {
            get {
                return this.contactPointX1Field;
            }
            set {
                if (this.contactPointX1Field.Equals(value) != true) {
                    this.OnBeforePropertyChanged(nameof(ContactPointX1), this);
                    this.contactPointX1Field = value;
                    this.OnAfterPropertyChanged(nameof(ContactPointX1), this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ContactPointY1 {
            get {
                return this.contactPointY1Field;
            }
            set {
                if (this.contactPointY1Field.Equals(value) != true) {
                    this.OnBeforePropertyChanged(nameof(ContactPointY1), this);
                    this.contactPointY1Field = value;
                    this.OnAfterPropertyChanged(nameof(ContactPointY1), this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ContactPointY2 {
            get {
                return this.contactPointY2Field;
            }
            set {
                if (this.contactPointY2Field.Equals(value) != true) {
                    this.OnBeforePropertyChanged(nameof(ContactPointY2), this);
                    this.contactPointY2Field = value;
                    this.OnAfterPropertyChanged(nameof(ContactPointY2), this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ContactPointX2 {
            get {
                return this.contactPointX2Field;
            }
            set {
                if (this.contactPointX2Field.Equals(value) != true) {
                    this.OnBeforePropertyChanged(nameof(ContactPointX2), this);
                    this.contactPointX2Field = value;
                    this.OnAfterPropertyChanged(nameof(ContactPointX2), this);
                }
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TangentRoute", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class TangentRoute : Route {
        
        private long lineEndThicknessField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long LineEndThickness {
            get {
                return this.lineEndThicknessField;
            }
            set {
                if (this.lineEndThicknessField.Equals(value) != true) {
                    this.OnBeforePropertyChanged(nameof(LineEndThickness), this);
                    this.lineEndThicknessField = value;
                    this.OnAfterPropertyChanged(nameof(LineEndThickness), this);
                }
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PCBClipboardObjectWithAttributes", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class PCBClipboardObjectWithAttributes : EntityBase {
        
        private AbstractData objectField;
        
        private Renrano.Utility.Collection.RaiseEventList<PCBClipboardObjectWithAttributesAttributes> attributesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractData Object {
            get {
                return this.objectField;
            }
            set {
                if ((this.objectField == null) 
                            || (this.objectField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged(nameof(Object), this);
                    this.objectField = value;
                    this.OnAfterPropertyChanged(nameof(Object), this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
         [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<PCBClipboardObjectWithAttributesAttributes> Attributes {
            get {
                if ((this.attributesField == null)) {
                    this.attributesField = new Renrano.Utility.Collection.RaiseEventList<PCBClipboardObjectWithAttributesAttributes>();
                    this.OnAfterPropertyChanged(nameof(this.attributesField), this);
                }
                return this.attributesField;
            }
            set {
                if (((this.attributesField == null) 
                            || (this.attributesField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged(nameof(Attributes), this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged(nameof(Attributes), this);
                }
            }
        }
    }
}
namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RcViewFilter", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class RcViewFilter : SerializableObject {
        
        private string filterXmlStringField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilterXmlString {
            get {
                return this.filterXmlStringField;
            }
            set {
                if ((this.filterXmlStringField == null) 
                            || (this.filterXmlStringField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged(nameof(FilterXmlString), this);
                    this.filterXmlStringField = value;
                    this.OnAfterPropertyChanged(nameof(FilterXmlString), this);
                }
            }
        }
    }
}
