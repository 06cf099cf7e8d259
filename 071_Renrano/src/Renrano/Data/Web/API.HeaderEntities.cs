namespace Renrano.Data.Web {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Xml;
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Http;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Attribute", Namespace="http://schemas.vendor.example/2011/api")]
    public class Attribute : AbstractHeader {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string valueField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string inputTypeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool visibleField;
        
        public Attribute() {
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                if (((this.valueField == null) 
                            || (this.valueField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string InputType {
            get {
                return this.inputTypeField;
            }
            set {
                if (((this.inputTypeField == null) 
                            || (this.inputTypeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("InputType", this);
                    this.inputTypeField = value;
                    this.OnAfterPropertyChanged("InputType", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual bool Visible {
            get {
                return this.visibleField;
            }
            set {
                if ((this.visibleField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }

        public override string ToString() {
            return base.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LastModifed", Namespace="http://schemas.vendor.example/2011/api")]
    public class LastModifed : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string keyField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.DateTime timeField;
        
        public LastModifed() {
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string Key {
            get {
                return this.keyField;
            }
            set {
                if (((this.keyField == null) 
                            || (this.keyField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Key", this);
                    this.keyField = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                if ((this.timeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Time", this);
                    this.timeField = value;
                    this.OnAfterPropertyChanged("Time", this);
                }
            }
        }

        public override string ToString() {
            return base.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Product", Namespace="http://schemas.vendor.example/2011/api")]
    public class Product : AbstractHeader {

        public string GetDownloadUri() {
            return "{0}/api/v1/update/{1}".F(Utility.Const.ApplicationPath.TEAM_URI_BASE, Name);
        }
        public static string GetLastMsiVersion() {
            try {
            var request = (HttpWebRequest)WebRequest.Create(string.Format("{0}/api/v1/update", Utility.Const.ApplicationPath.TEAM_URI_BASE));
            request.AllowAutoRedirect = false;
            request.CookieContainer = new CookieContainer();
            request.Timeout = 5000;
            request.Method = "GET";
            request.AutomaticDecompression = DecompressionMethods.GZip;
            var versions = parseProduct(new HttpTemporaryResponse(request.GetResponse()));
            if (versions != null && versions.Count > 0) return versions[0];
            return null;
            }catch(Exception) {
                return null;
            }
        }
        private static List<string> parseProduct(HttpTemporaryResponse response) {
            if (response == null) return null;

            var uri = response.ResponseUri;
            if (response.StatusCode == HttpStatusCode.Unauthorized) throw new UnauthorizedAccessException();

            var rtn = new List<string>();
            var str = response.ResponseString;
            var xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(response.ResponseString);
            var root = xml.DocumentElement;
            if (root.ChildNodes.Count != 2) return null;
            var head = root.ChildNodes[0];
            var schemaver = head.ChildNodes[0].ChildNodes[0].InnerText;
            var status = head.ChildNodes[0].ChildNodes[1].InnerText;
            if (schemaver != "1.0") return null;
            if (status != "success OK!") return null;

            foreach (XmlElement product in root.ChildNodes[1].ChildNodes[0].ChildNodes) {
                rtn.Add(product.ChildNodes[1].InnerText);
            }

            rtn.Sort((a, b) => {
                Version va, vb;
                if (Version.TryParse(a, out va) && Version.TryParse(b, out vb)) return vb.CompareTo(va);
                return b.CompareTo(a);
            });

            return rtn;
        }
        public override string ToString() {
            return base.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "License", Namespace="http://schemas.vendor.example/2011/api")]
    public class License : AbstractHeader {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string expirationField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string panicSecField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string productNameField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string userField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string userSignatureField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string standaloneHashField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> orderAtField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> limitAtField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> startAtField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> endAtField;
        
        public License() {
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string Expiration {
            get {
                return this.expirationField;
            }
            set {
                if (((this.expirationField == null) 
                            || (this.expirationField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Expiration", this);
                    this.expirationField = value;
                    this.OnAfterPropertyChanged("Expiration", this);
                }
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string PanicSec {
            get {
                return this.panicSecField;
            }
            set {
                if (((this.panicSecField == null) 
                            || (this.panicSecField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("PanicSec", this);
                    this.panicSecField = value;
                    this.OnAfterPropertyChanged("PanicSec", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string ProductName {
            get {
                return this.productNameField;
            }
            set {
                if (((this.productNameField == null) 
                            || (this.productNameField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("ProductName", this);
                    this.productNameField = value;
                    this.OnAfterPropertyChanged("ProductName", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string User {
            get {
                return this.userField;
            }
            set {
                if (((this.userField == null) 
                            || (this.userField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("User", this);
                    this.userField = value;
                    this.OnAfterPropertyChanged("User", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string UserSignature {
            get {
                return this.userSignatureField;
            }
            set {
                if (((this.userSignatureField == null) 
                            || (this.userSignatureField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("UserSignature", this);
                    this.userSignatureField = value;
                    this.OnAfterPropertyChanged("UserSignature", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string StandaloneHash {
            get {
                return this.standaloneHashField;
            }
            set {
                if (((this.standaloneHashField == null) 
                            || (this.standaloneHashField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("StandaloneHash", this);
                    this.standaloneHashField = value;
                    this.OnAfterPropertyChanged("StandaloneHash", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 6)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Nullable<System.DateTime> OrderAt {
            get {
                return this.orderAtField;
            }
            set {
                if (((this.orderAtField.HasValue == false) 
                            || (this.orderAtField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("OrderAt", this);
                    this.orderAtField = value;
                    this.OnAfterPropertyChanged("OrderAt", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 7)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Nullable<System.DateTime> LimitAt {
            get {
                return this.limitAtField;
            }
            set {
                if (((this.limitAtField.HasValue == false) 
                            || (this.limitAtField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LimitAt", this);
                    this.limitAtField = value;
                    this.OnAfterPropertyChanged("LimitAt", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 8)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Nullable<System.DateTime> StartAt {
            get {
                return this.startAtField;
            }
            set {
                if (((this.startAtField.HasValue == false) 
                            || (this.startAtField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("StartAt", this);
                    this.startAtField = value;
                    this.OnAfterPropertyChanged("StartAt", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 9)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Nullable<System.DateTime> EndAt {
            get {
                return this.endAtField;
            }
            set {
                if (((this.endAtField.HasValue == false) 
                            || (this.endAtField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("EndAt", this);
                    this.endAtField = value;
                    this.OnAfterPropertyChanged("EndAt", this);
                }
            }
        }

        public override string ToString() {
            return base.ToString();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "User", Namespace="http://schemas.vendor.example/2011/api")]
    public class User : AbstractHeader {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string signatureField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<bool> adminField;
        
        public User() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string Signature {
            get {
                return this.signatureField;
            }
            set {
                if (((this.signatureField == null) 
                            || (this.signatureField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Signature", this);
                    this.signatureField = value;
                    this.OnAfterPropertyChanged("Signature", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual System.Nullable<bool> Admin {
            get {
                return this.adminField;
            }
            set {
                if (((this.adminField.HasValue == false) 
                            || (this.adminField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Admin", this);
                    this.adminField = value;
                    this.OnAfterPropertyChanged("Admin", this);
                }
            }
        }

        public override string ToString() {
            return "{0}({1})".F(Name, Signature);
        }
        public static readonly User Everyone = new User {
            ID = "Everyon",
            Name = "Everyone",
            Signature = String.Empty,
        };
    }
}
