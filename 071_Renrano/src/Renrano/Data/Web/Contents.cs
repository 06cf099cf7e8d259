using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Renrano.Data.Web {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contents", Namespace="http://schemas.vendor.example/2011/api")]
    public class Contents : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Attribute> attributeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Directory> directoryField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Pin> pinField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Symbol> symbolField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Library> libraryField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<FootPrint> footPrintField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<IPCFootPrint> iPCFootPrintField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<PortPin> portPinField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<PowerPin> powerPinField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Frame> frameField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Environment> environmentField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<LastModifed> lastModifedField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Project> projectField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<ProjectBone> projectBoneField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<ProjectNode> projectNodeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Product> productField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<License> licenseField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<User> userField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Auth> authField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Token tokenField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Node myNodeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private TeamNode teamNodeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private UserProfile userProfileField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Profile profileField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ActivityLog activityLogField;
        
        [System.Xml.Serialization.XmlElementAttribute("Attribute", Order=0)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Attribute> Attribute {
            get {
                if((this.attributeField == null)) {
                    this.attributeField = new System.Collections.ObjectModel.ObservableCollection<Attribute>();
                    OnAfterPropertyChanged("attributeField", this);
                }
                return this.attributeField;
            }
            set {
                if (((this.attributeField == null) || (!this.attributeField.Equals(value)))) {
                    OnBeforePropertyChanged("Attribute", this);
                    this.attributeField = value;
                    OnAfterPropertyChanged("Attribute", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Directory", Order=1)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Directory> Directory {
            get {
                if((this.directoryField == null)) {
                    this.directoryField = new System.Collections.ObjectModel.ObservableCollection<Directory>();
                    OnAfterPropertyChanged("directoryField", this);
                }
                return this.directoryField;
            }
            set {
                if (((this.directoryField == null) || (!this.directoryField.Equals(value)))) {
                    OnBeforePropertyChanged("Directory", this);
                    this.directoryField = value;
                    OnAfterPropertyChanged("Directory", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Pin", Order=2)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Pin> Pin {
            get {
                if((this.pinField == null)) {
                    this.pinField = new System.Collections.ObjectModel.ObservableCollection<Pin>();
                    OnAfterPropertyChanged("pinField", this);
                }
                return this.pinField;
            }
            set {
                if (((this.pinField == null) || (!this.pinField.Equals(value)))) {
                    OnBeforePropertyChanged("Pin", this);
                    this.pinField = value;
                    OnAfterPropertyChanged("Pin", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Symbol", Order=3)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Symbol> Symbol {
            get {
                if((this.symbolField == null)) {
                    this.symbolField = new System.Collections.ObjectModel.ObservableCollection<Symbol>();
                    OnAfterPropertyChanged("symbolField", this);
                }
                return this.symbolField;
            }
            set {
                if (((this.symbolField == null) || (!this.symbolField.Equals(value)))) {
                    OnBeforePropertyChanged("Symbol", this);
                    this.symbolField = value;
                    OnAfterPropertyChanged("Symbol", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Library", Order=4)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Library> Library {
            get {
                if((this.libraryField == null)) {
                    this.libraryField = new System.Collections.ObjectModel.ObservableCollection<Library>();
                    OnAfterPropertyChanged("libraryField", this);
                }
                return this.libraryField;
            }
            set {
                if (((this.libraryField == null) || (!this.libraryField.Equals(value)))) {
                    OnBeforePropertyChanged("Library", this);
                    this.libraryField = value;
                    OnAfterPropertyChanged("Library", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FootPrint", Order=5)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<FootPrint> FootPrint {
            get {
                if((this.footPrintField == null)) {
                    this.footPrintField = new System.Collections.ObjectModel.ObservableCollection<FootPrint>();
                    OnAfterPropertyChanged("footPrintField", this);
                }
                return this.footPrintField;
            }
            set {
                if (((this.footPrintField == null) || (!this.footPrintField.Equals(value)))) {
                    OnBeforePropertyChanged("FootPrint", this);
                    this.footPrintField = value;
                    OnAfterPropertyChanged("FootPrint", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IPCFootPrint", Order=6)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<IPCFootPrint> IPCFootPrint {
            get {
                if((this.iPCFootPrintField == null)) {
                    this.iPCFootPrintField = new System.Collections.ObjectModel.ObservableCollection<IPCFootPrint>();
                    OnAfterPropertyChanged("iPCFootPrintField", this);
                }
                return this.iPCFootPrintField;
            }
            set {
                if (((this.iPCFootPrintField == null) || (!this.iPCFootPrintField.Equals(value)))) {
                    OnBeforePropertyChanged("IPCFootPrint", this);
                    this.iPCFootPrintField = value;
                    OnAfterPropertyChanged("IPCFootPrint", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PortPin", Order=7)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<PortPin> PortPin {
            get {
                if((this.portPinField == null)) {
                    this.portPinField = new System.Collections.ObjectModel.ObservableCollection<PortPin>();
                    OnAfterPropertyChanged("portPinField", this);
                }
                return this.portPinField;
            }
            set {
                if (((this.portPinField == null) || (!this.portPinField.Equals(value)))) {
                    OnBeforePropertyChanged("PortPin", this);
                    this.portPinField = value;
                    OnAfterPropertyChanged("PortPin", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PowerPin", Order=8)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<PowerPin> PowerPin {
            get {
                if((this.powerPinField == null)) {
                    this.powerPinField = new System.Collections.ObjectModel.ObservableCollection<PowerPin>();
                    OnAfterPropertyChanged("powerPinField", this);
                }
                return this.powerPinField;
            }
            set {
                if (((this.powerPinField == null) || (!this.powerPinField.Equals(value)))) {
                    OnBeforePropertyChanged("PowerPin", this);
                    this.powerPinField = value;
                    OnAfterPropertyChanged("PowerPin", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Frame", Order=9)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Frame> Frame {
            get {
                if((this.frameField == null)) {
                    this.frameField = new System.Collections.ObjectModel.ObservableCollection<Frame>();
                    OnAfterPropertyChanged("frameField", this);
                }
                return this.frameField;
            }
            set {
                if (((this.frameField == null) || (!this.frameField.Equals(value)))) {
                    OnBeforePropertyChanged("Frame", this);
                    this.frameField = value;
                    OnAfterPropertyChanged("Frame", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Environment", Order=10)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Environment> Environment {
            get {
                if((this.environmentField == null)) {
                    this.environmentField = new System.Collections.ObjectModel.ObservableCollection<Environment>();
                    OnAfterPropertyChanged("environmentField", this);
                }
                return this.environmentField;
            }
            set {
                if (((this.environmentField == null) || (!this.environmentField.Equals(value)))) {
                    OnBeforePropertyChanged("Environment", this);
                    this.environmentField = value;
                    OnAfterPropertyChanged("Environment", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LastModifed", Order=11)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<LastModifed> LastModifed {
            get {
                if((this.lastModifedField == null)) {
                    this.lastModifedField = new System.Collections.ObjectModel.ObservableCollection<LastModifed>();
                    OnAfterPropertyChanged("lastModifedField", this);
                }
                return this.lastModifedField;
            }
            set {
                if (((this.lastModifedField == null) || (!this.lastModifedField.Equals(value)))) {
                    OnBeforePropertyChanged("LastModifed", this);
                    this.lastModifedField = value;
                    OnAfterPropertyChanged("LastModifed", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Project", Order=12)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Project> Project {
            get {
                if((this.projectField == null)) {
                    this.projectField = new System.Collections.ObjectModel.ObservableCollection<Project>();
                    OnAfterPropertyChanged("projectField", this);
                }
                return this.projectField;
            }
            set {
                if (((this.projectField == null) || (!this.projectField.Equals(value)))) {
                    OnBeforePropertyChanged("Project", this);
                    this.projectField = value;
                    OnAfterPropertyChanged("Project", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProjectBone", Order=13)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<ProjectBone> ProjectBone {
            get {
                if((this.projectBoneField == null)) {
                    this.projectBoneField = new System.Collections.ObjectModel.ObservableCollection<ProjectBone>();
                    OnAfterPropertyChanged("projectBoneField", this);
                }
                return this.projectBoneField;
            }
            set {
                if (((this.projectBoneField == null) || (!this.projectBoneField.Equals(value)))) {
                    OnBeforePropertyChanged("ProjectBone", this);
                    this.projectBoneField = value;
                    OnAfterPropertyChanged("ProjectBone", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProjectNode", Order=14)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<ProjectNode> ProjectNode {
            get {
                if((this.projectNodeField == null)) {
                    this.projectNodeField = new System.Collections.ObjectModel.ObservableCollection<ProjectNode>();
                    OnAfterPropertyChanged("projectNodeField", this);
                }
                return this.projectNodeField;
            }
            set {
                if (((this.projectNodeField == null) || (!this.projectNodeField.Equals(value)))) {
                    OnBeforePropertyChanged("ProjectNode", this);
                    this.projectNodeField = value;
                    OnAfterPropertyChanged("ProjectNode", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Product", Order=15)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Product> Product {
            get {
                if((this.productField == null)) {
                    this.productField = new System.Collections.ObjectModel.ObservableCollection<Product>();
                    OnAfterPropertyChanged("productField", this);
                }
                return this.productField;
            }
            set {
                if (((this.productField == null) || (!this.productField.Equals(value)))) {
                    OnBeforePropertyChanged("Product", this);
                    this.productField = value;
                    OnAfterPropertyChanged("Product", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("License", Order=16)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<License> License {
            get {
                if((this.licenseField == null)) {
                    this.licenseField = new System.Collections.ObjectModel.ObservableCollection<License>();
                    OnAfterPropertyChanged("licenseField", this);
                }
                return this.licenseField;
            }
            set {
                if (((this.licenseField == null) || (!this.licenseField.Equals(value)))) {
                    OnBeforePropertyChanged("License", this);
                    this.licenseField = value;
                    OnAfterPropertyChanged("License", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("User", Order=17)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<User> User {
            get {
                if((this.userField == null)) {
                    this.userField = new System.Collections.ObjectModel.ObservableCollection<User>();
                    OnAfterPropertyChanged("userField", this);
                }
                return this.userField;
            }
            set {
                if (((this.userField == null) || (!this.userField.Equals(value)))) {
                    OnBeforePropertyChanged("User", this);
                    this.userField = value;
                    OnAfterPropertyChanged("User", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Auth", Order=18)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Auth> Auth {
            get {
                if((this.authField == null)) {
                    this.authField = new System.Collections.ObjectModel.ObservableCollection<Auth>();
                    OnAfterPropertyChanged("authField", this);
                }
                return this.authField;
            }
            set {
                if (((this.authField == null) || (!this.authField.Equals(value)))) {
                    OnBeforePropertyChanged("Auth", this);
                    this.authField = value;
                    OnAfterPropertyChanged("Auth", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        [DataMember]
        public virtual Token Token {
            get {
                return this.tokenField;
            }
            set {
                if (((this.tokenField == null) || (!this.tokenField.Equals(value)))) {
                    OnBeforePropertyChanged("Token", this);
                    this.tokenField = value;
                    OnAfterPropertyChanged("Token", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        [DataMember]
        public virtual Node MyNode {
            get {
                return this.myNodeField;
            }
            set {
                if (((this.myNodeField == null) || (!this.myNodeField.Equals(value)))) {
                    OnBeforePropertyChanged("MyNode", this);
                    this.myNodeField = value;
                    OnAfterPropertyChanged("MyNode", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        [DataMember]
        public virtual TeamNode TeamNode {
            get {
                return this.teamNodeField;
            }
            set {
                if (((this.teamNodeField == null) || (!this.teamNodeField.Equals(value)))) {
                    OnBeforePropertyChanged("TeamNode", this);
                    this.teamNodeField = value;
                    OnAfterPropertyChanged("TeamNode", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        [DataMember]
        public virtual UserProfile UserProfile {
            get {
                return this.userProfileField;
            }
            set {
                if (((this.userProfileField == null) || (!this.userProfileField.Equals(value)))) {
                    OnBeforePropertyChanged("UserProfile", this);
                    this.userProfileField = value;
                    OnAfterPropertyChanged("UserProfile", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        [DataMember]
        public virtual Profile Profile {
            get {
                return this.profileField;
            }
            set {
                if (((this.profileField == null) || (!this.profileField.Equals(value)))) {
                    OnBeforePropertyChanged("Profile", this);
                    this.profileField = value;
                    OnAfterPropertyChanged("Profile", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        [DataMember]
        public virtual ActivityLog ActivityLog {
            get {
                return this.activityLogField;
            }
            set {
                if (((this.activityLogField == null) || (!this.activityLogField.Equals(value)))) {
                    OnBeforePropertyChanged("ActivityLog", this);
                    this.activityLogField = value;
                    OnAfterPropertyChanged("ActivityLog", this);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
