namespace Renrano.Data.Web {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Profile", Namespace="http://schemas.vendor.example/2011/api")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    public class Profile : RequestBase {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string signatureField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool teamCommercialField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool vIPField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool adminField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool useCloudStorageField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long storageLimitByteField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long storageUsedByteField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string storageSubDomainField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool storageCommercialField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool useShareField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string shareUrlField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool useBDConverterField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string editionField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private FunctionLimit functionLimitField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private C1sSettings c1sSettingsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string teamTagField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string userTagField;
        
        public Profile() {
        }

        public static readonly Profile Guest = new Profile() {
            TeamCommercial = false,
            StorageCommercial = false,
            Signature = Account.Guest.ID,
            UseShare = true,
            Edition = Renrano.Utility.Const.ApplicationRole.IsCommunity() ? "community" : "professional",
        };

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Signature {
            get {
                return this.signatureField;
            }
            set {
                if ((this.signatureField != null)) {
                    if ((this.signatureField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Signature", this);
                        this.signatureField = value;
                        this.OnAfterPropertyChanged("Signature", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Signature", this);
                    this.signatureField = value;
                    this.OnAfterPropertyChanged("Signature", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool TeamCommercial {
            get {
                return this.teamCommercialField;
            }
            set {
                if ((this.teamCommercialField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TeamCommercial", this);
                    this.teamCommercialField = value;
                    this.OnAfterPropertyChanged("TeamCommercial", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool VIP {
            get {
                return this.vIPField;
            }
            set {
                if ((this.vIPField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("VIP", this);
                    this.vIPField = value;
                    this.OnAfterPropertyChanged("VIP", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool Admin {
            get {
                return this.adminField;
            }
            set {
                if ((this.adminField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Admin", this);
                    this.adminField = value;
                    this.OnAfterPropertyChanged("Admin", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool UseCloudStorage {
            get {
                return this.useCloudStorageField;
            }
            set {
                if ((this.useCloudStorageField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("UseCloudStorage", this);
                    this.useCloudStorageField = value;
                    this.OnAfterPropertyChanged("UseCloudStorage", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long StorageLimitByte {
            get {
                return this.storageLimitByteField;
            }
            set {
                if ((this.storageLimitByteField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StorageLimitByte", this);
                    this.storageLimitByteField = value;
                    this.OnAfterPropertyChanged("StorageLimitByte", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long StorageUsedByte {
            get {
                return this.storageUsedByteField;
            }
            set {
                if ((this.storageUsedByteField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StorageUsedByte", this);
                    this.storageUsedByteField = value;
                    this.OnAfterPropertyChanged("StorageUsedByte", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string StorageSubDomain {
            get {
                return this.storageSubDomainField;
            }
            set {
                if ((this.storageSubDomainField != null)) {
                    if ((this.storageSubDomainField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("StorageSubDomain", this);
                        this.storageSubDomainField = value;
                        this.OnAfterPropertyChanged("StorageSubDomain", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("StorageSubDomain", this);
                    this.storageSubDomainField = value;
                    this.OnAfterPropertyChanged("StorageSubDomain", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool StorageCommercial {
            get {
                return this.storageCommercialField;
            }
            set {
                if ((this.storageCommercialField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("StorageCommercial", this);
                    this.storageCommercialField = value;
                    this.OnAfterPropertyChanged("StorageCommercial", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool UseShare {
            get {
                return this.useShareField;
            }
            set {
                if ((this.useShareField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("UseShare", this);
                    this.useShareField = value;
                    this.OnAfterPropertyChanged("UseShare", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ShareUrl {
            get {
                return this.shareUrlField;
            }
            set {
                if ((this.shareUrlField != null)) {
                    if ((this.shareUrlField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("ShareUrl", this);
                        this.shareUrlField = value;
                        this.OnAfterPropertyChanged("ShareUrl", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("ShareUrl", this);
                    this.shareUrlField = value;
                    this.OnAfterPropertyChanged("ShareUrl", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool UseBDConverter {
            get {
                return this.useBDConverterField;
            }
            set {
                if ((this.useBDConverterField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("UseBDConverter", this);
                    this.useBDConverterField = value;
                    this.OnAfterPropertyChanged("UseBDConverter", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Edition {
            get {
                return this.editionField;
            }
            set {
                if ((this.editionField != null)) {
                    if ((this.editionField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("Edition", this);
                        this.editionField = value;
                        this.OnAfterPropertyChanged("Edition", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("Edition", this);
                    this.editionField = value;
                    this.OnAfterPropertyChanged("Edition", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual FunctionLimit FunctionLimit {
            get {
                if ((this.functionLimitField == null)) {
                    this.functionLimitField = new FunctionLimit();
                    this.OnAfterPropertyChanged("functionLimitField", this);
                }
                return this.functionLimitField;
            }
            set {
                if ((this.functionLimitField != null)) {
                    if ((this.functionLimitField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("FunctionLimit", this);
                        this.functionLimitField = value;
                        this.OnAfterPropertyChanged("FunctionLimit", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("FunctionLimit", this);
                    this.functionLimitField = value;
                    this.OnAfterPropertyChanged("FunctionLimit", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual C1sSettings C1sSettings {
            get {
                if ((this.c1sSettingsField == null)) {
                    this.c1sSettingsField = new C1sSettings();
                    this.OnAfterPropertyChanged("c1sSettingsField", this);
                }
                return this.c1sSettingsField;
            }
            set {
                if ((this.c1sSettingsField != null)) {
                    if ((this.c1sSettingsField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("C1sSettings", this);
                        this.c1sSettingsField = value;
                        this.OnAfterPropertyChanged("C1sSettings", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("C1sSettings", this);
                    this.c1sSettingsField = value;
                    this.OnAfterPropertyChanged("C1sSettings", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string TeamTag {
            get {
                return this.teamTagField;
            }
            set {
                if ((this.teamTagField != null)) {
                    if ((this.teamTagField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TeamTag", this);
                        this.teamTagField = value;
                        this.OnAfterPropertyChanged("TeamTag", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("TeamTag", this);
                    this.teamTagField = value;
                    this.OnAfterPropertyChanged("TeamTag", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string UserTag {
            get {
                return this.userTagField;
            }
            set {
                if ((this.userTagField != null)) {
                    if ((this.userTagField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("UserTag", this);
                        this.userTagField = value;
                        this.OnAfterPropertyChanged("UserTag", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("UserTag", this);
                    this.userTagField = value;
                    this.OnAfterPropertyChanged("UserTag", this);
                }
            }
        }

        public bool IsCommunity() {
            switch (Edition) {

                case "community":
                case "Community":
                case "COMMUNITY":
                    return true;
                default:
                    
                    return false;
            }
        }

        public bool IsDenyFunc(string function) {
            foreach (var item in FunctionLimit.Deny.OfType<Deny>()) {

                if (item.Content == function.ToLower())
                    return true;
            }

            return false;
        }

        public override string ToString() {
            return base.ToString();
        }
    }
}
