namespace Renrano.Data {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PriorityGroup", Namespace="http://schemas.vendor.example/2011")]
    public class PriorityGroup : Entity {
        
        private Renrano.Utility.Collection.RaiseEventList<PriorityItem> itemsField;
        
        private string groupNameField;
        
        private bool canRenameField;
        
        public void AddPriorityItem(Renrano.Type.ItemType type) {
            var item = new PriorityItem();
            item.SetItemType(type);
            this.Items.Add(item);
        }

        public PriorityGroup()
        {
            this.canRenameField = false;
        }

        [System.Xml.Serialization.XmlElementAttribute("Items")]
        [System.Runtime.Serialization.DataMember]
        public Renrano.Utility.Collection.RaiseEventList<PriorityItem> Items {
            get {
                if((this.itemsField == null)) {
                    this.itemsField = new Renrano.Utility.Collection.RaiseEventList<PriorityItem>();
                    this.OnAfterPropertyChanged("itemsField", this);

                    
                }

                return this.itemsField;
            }
            set {
                if ((this.itemsField == null)) {
                    this.OnBeforePropertyChanged("Items", this);
                    this.itemsField = value;
                    this.OnAfterPropertyChanged("Items", this);

                    return;
                }

                if (this.itemsField.Equals(value))
                    return;
                this.OnBeforePropertyChanged("Items", this);
                this.itemsField = value;
                this.OnAfterPropertyChanged("Items", this);
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                if ((this.groupNameField == null)) {
                    this.OnBeforePropertyChanged("GroupName", this);
                    this.groupNameField = value;
                    this.OnAfterPropertyChanged("GroupName", this);

                    return;
                }

                if (this.groupNameField.Equals(value))
                    return;
                this.OnBeforePropertyChanged("GroupName", this);
                this.groupNameField = value;
                this.OnAfterPropertyChanged("GroupName", this);
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        public bool CanRename {
            get {
                return this.canRenameField;
            }
            set {
                if (this.canRenameField.Equals(value))
                    return;
                this.OnBeforePropertyChanged("CanRename", this);
                this.canRenameField = value;
                this.OnAfterPropertyChanged("CanRename", this);

            }
        }
    }
}
