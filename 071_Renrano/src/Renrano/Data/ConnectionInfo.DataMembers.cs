namespace Renrano.Data {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConnectionInfo", Namespace="http://schemas.zaldarel.com/2011")]
    public partial class ConnectionInfo : Entity {
        
        private string connectedGroupNameField;
        
        private Renrano.Utility.Collection.RaiseEventList<PinInfo> pinInfosField;
        private DrawingSettingForConnectionLine drawingSettingField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnectedGroupName {
            get {
                return this.connectedGroupNameField;
            }
            set {
                if ((this.connectedGroupNameField != null)) {
                    if ((this.connectedGroupNameField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ConnectedGroupName", this);
                        this.connectedGroupNameField = value;
                        this.OnAfterPropertyChanged("ConnectedGroupName", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ConnectedGroupName", this);
                    this.connectedGroupNameField = value;
                    this.OnAfterPropertyChanged("ConnectedGroupName", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PinInfos")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<PinInfo> PinInfos {
            get {
                if ((this.pinInfosField == null)) {
                    this.pinInfosField = new Renrano.Utility.Collection.RaiseEventList<PinInfo>();
                    this.OnAfterPropertyChanged("pinInfosField", this);
                }
                return this.pinInfosField;
            }
            set {
                if ((this.pinInfosField != null)) {
                    if ((this.pinInfosField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("PinInfos", this);
                        this.pinInfosField = value;
                        this.OnAfterPropertyChanged("PinInfos", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("PinInfos", this);
                    this.pinInfosField = value;
                    this.OnAfterPropertyChanged("PinInfos", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DrawingSettingForConnectionLine DrawingSetting {
            get {
                if ((this.drawingSettingField == null)) {
                    this.drawingSettingField = new DrawingSettingForConnectionLine();
                    this.OnAfterPropertyChanged("drawingSettingField", this);
                }
                return this.drawingSettingField;
            }
            set {
                if ((this.drawingSettingField != null)) {
                    if ((this.drawingSettingField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("DrawingSetting", this);
                        this.drawingSettingField = value;
                        this.OnAfterPropertyChanged("DrawingSetting", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("DrawingSetting", this);
                    this.drawingSettingField = value;
                    this.OnAfterPropertyChanged("DrawingSetting", this);
                }
            }
        }
    }
}
