namespace Renrano.Data {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionInfoCollection", Namespace="http://schemas.zaldarel.com/2011")]
    public partial class ConnectionInfoCollection : Entity {
        private Renrano.Utility.Collection.RaiseEventList<PartInfo> partInfosField;
        private Renrano.Utility.Collection.RaiseEventList<ConnectionInfo> connectionInfosField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PartInfos")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<PartInfo> PartInfos {
            get {
                if ((this.partInfosField == null)) {
                    this.partInfosField = new Renrano.Utility.Collection.RaiseEventList<PartInfo>();
                    this.OnAfterPropertyChanged("partInfosField", this);
                }
                return this.partInfosField;
            }
            set {
                if ((this.partInfosField != null)) {
                    if ((this.partInfosField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("PartInfos", this);
                        this.partInfosField = value;
                        this.OnAfterPropertyChanged("PartInfos", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("PartInfos", this);
                    this.partInfosField = value;
                    this.OnAfterPropertyChanged("PartInfos", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConnectionInfos")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<ConnectionInfo> ConnectionInfos {
            get {
                if ((this.connectionInfosField == null)) {
                    this.connectionInfosField = new Renrano.Utility.Collection.RaiseEventList<ConnectionInfo>();
                    this.OnAfterPropertyChanged("connectionInfosField", this);
                }
                return this.connectionInfosField;
            }
            set {
                if ((this.connectionInfosField != null)) {
                    if ((this.connectionInfosField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ConnectionInfos", this);
                        this.connectionInfosField = value;
                        this.OnAfterPropertyChanged("ConnectionInfos", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ConnectionInfos", this);
                    this.connectionInfosField = value;
                    this.OnAfterPropertyChanged("ConnectionInfos", this);
                }
            }
        }
    }
}
