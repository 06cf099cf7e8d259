namespace Renrano.Data.Web {
    using Renrano.Data;
    using Renrano.Data.QID;
    using Renrano.Data.Interface;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Auth))]
    [XmlInclude(typeof(Node))]
    [XmlInclude(typeof(Category))]
    [XmlInclude(typeof(Cache))]
    [XmlInclude(typeof(User))]
    [XmlInclude(typeof(EnvironmentAssign))]
    [XmlInclude(typeof(Attribute))]
    [XmlInclude(typeof(Product))]
    [XmlInclude(typeof(License))]
    [XmlInclude(typeof(NodeProfile))]
    [XmlInclude(typeof(UserProfile))]
    [XmlInclude(typeof(SectionProfile))]
    [XmlInclude(typeof(TeamProfile))]
    [XmlInclude(typeof(Directory))]
    [XmlInclude(typeof(PartsBase))]
    [XmlInclude(typeof(Environment))]
    [XmlInclude(typeof(IPCFootPrint))]
    [XmlInclude(typeof(ProjectBone))]
    [XmlInclude(typeof(Library))]
    [XmlInclude(typeof(EntityPartsBase))]
    [XmlInclude(typeof(DeviceBlock))]
    [XmlInclude(typeof(Solid))]
    [XmlInclude(typeof(FootPrint))]
    [XmlInclude(typeof(Symbol))]
    [XmlInclude(typeof(Frame))]
    [XmlInclude(typeof(ProjectNode))]
    [XmlInclude(typeof(Project))]
    [XmlInclude(typeof(PinBase))]
    [XmlInclude(typeof(Pin))]
    [XmlInclude(typeof(PowerPin))]
    [XmlInclude(typeof(PortPin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProjectNode))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProjectBone))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Project))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UserProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Environment))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FootPrint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeviceBlock))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Symbol))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Pin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PowerPin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PortPin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IPCFootPrint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Library))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Solid))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EnvironmentAssign))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NodeProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TeamProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SectionProfile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Frame))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Node))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Category))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Product))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Cache))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Directory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Attribute))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Auth))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(User))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(License))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PinBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(PartsBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityPartsBase))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute("AbstractHeader", Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractHeader", Namespace="http://schemas.vendor.example/2011/api")]
    public partial class AbstractHeader : RequestBase, IPartsID, IPartsName {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string idField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string nameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID {
            get {
                return this.idField;
            }
            set {
                if ((this.idField != null)) {
                    if ((this.idField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ID", this);
                        this.idField = value;
                        this.OnAfterPropertyChanged("ID", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if ((this.nameField != null)) {
                    if ((this.nameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
    }
}
