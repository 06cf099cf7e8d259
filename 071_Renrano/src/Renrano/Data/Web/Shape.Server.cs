namespace Renrano.Data.Web {
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Renrano.Utility.Extension;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true, ElementName="Header")]
    [DataContract(Namespace="http://schemas.vendor.example/2011/api", Name = "Header")]
    [DesignerCategory("code")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    public class Header : Entity {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Error> errorsField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Status statusField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<PartsBase> resultsField;

        public Header() {
        }

        [XmlElementAttribute(Order=0, ElementName="Errors")]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Error> Errors {
            get {
                if ((this.errorsField == null))
                {
                    this.errorsField = new System.Collections.ObjectModel.ObservableCollection<Error>();
                    OnAfterPropertyChanged("errorsField", this);
                }
                return this.errorsField;
            }
            set {
                if (((this.errorsField == null) 
                            || (this.errorsField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Errors", this);
                    this.errorsField = value;
                    OnAfterPropertyChanged("Errors", this);
                }
            }
        }

        [XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual Status Status {
            get {
                if ((this.statusField == null))
                {
                    this.statusField = new Status();
                    OnAfterPropertyChanged("statusField", this);
                }
                return this.statusField;
            }
            set {
                if (((this.statusField == null) 
                            || (this.statusField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Status", this);
                    this.statusField = value;
                    OnAfterPropertyChanged("Status", this);
                }
            }
        }

        [XmlElementAttribute(Order=2, ElementName="Results")]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<PartsBase> Results {
            get {
                if ((this.resultsField == null))
                {
                    this.resultsField = new System.Collections.ObjectModel.ObservableCollection<PartsBase>();
                    OnAfterPropertyChanged("resultsField", this);
                }
                return this.resultsField;
            }
            set {
                if (((this.resultsField == null) 
                            || (this.resultsField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Results", this);
                    this.resultsField = value;
                    OnAfterPropertyChanged("Results", this);
                }
            }
        }

        public System.Collections.Generic.IEnumerable<string> GetErrorMessages() {
            foreach(var error in Errors.Tap())
            {
                yield return error.Message;
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true, ElementName="Error")]
    [DataContract(Namespace="http://schemas.vendor.example/2011/api", Name = "Error")]
    [DesignerCategory("code")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    public class Error : Entity {

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string messageField;

        public Error() {
        }

        [XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual string Message {
            get {
                return this.messageField;
            }
            set {
                if (((this.messageField == null) 
                            || (this.messageField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Message", this);
                    this.messageField = value;
                    OnAfterPropertyChanged("Message", this);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true, ElementName="Status")]
    [DataContract(Namespace="http://schemas.vendor.example/2011/api", Name = "Status")]
    [DesignerCategory("code")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    public class Status : Entity {

        [EditorBrowsable(EditorBrowsableState.Never)]
        private int codeField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string messageField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string aPIVersionField;

        public Status() {
        }

        [XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual int Code {
            get {
                return this.codeField;
            }
            set {
                if ((this.codeField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Code", this);
                    this.codeField = value;
                    OnAfterPropertyChanged("Code", this);
                }
            }
        }

        [XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual string Message {
            get {
                return this.messageField;
            }
            set {
                if (((this.messageField == null) 
                            || (this.messageField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Message", this);
                    this.messageField = value;
                    OnAfterPropertyChanged("Message", this);
                }
            }
        }

        [XmlElementAttribute(Order=2)]
        [DataMember]
        public virtual string APIVersion {
            get {
                return this.aPIVersionField;
            }
            set {
                if (((this.aPIVersionField == null) 
                            || (this.aPIVersionField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("APIVersion", this);
                    this.aPIVersionField = value;
                    OnAfterPropertyChanged("APIVersion", this);
                }
            }
        }
        public override string ToString()
        {
            return base.ToString();
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true, ElementName="Modifier")]
    [DataContract(Namespace="http://schemas.vendor.example/2011/api", Name = "Modifier")]
    [DesignerCategory("code")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    public class Modifier : Entity {
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string teamIDField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string teamNameField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string sectionIDField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string sectionNameField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string userIDField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string userNameField;

        public Modifier() {
        }

        [XmlElementAttribute(Order=0, DataType="integer")]
        [DataMember]
        public virtual string TeamID {
            get {
                return this.teamIDField;
            }
            set {
                if (((this.teamIDField == null) 
                            || (this.teamIDField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("TeamID", this);
                    this.teamIDField = value;
                    OnAfterPropertyChanged("TeamID", this);
                }
            }
        }

        [XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual string TeamName {
            get {
                return this.teamNameField;
            }
            set {
                if (((this.teamNameField == null) 
                            || (this.teamNameField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("TeamName", this);
                    this.teamNameField = value;
                    OnAfterPropertyChanged("TeamName", this);
                }
            }
        }

        [XmlElementAttribute(Order=2, DataType="integer")]
        [DataMember]
        public virtual string SectionID {
            get {
                return this.sectionIDField;
            }
            set {
                if (((this.sectionIDField == null) 
                            || (this.sectionIDField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("SectionID", this);
                    this.sectionIDField = value;
                    OnAfterPropertyChanged("SectionID", this);
                }
            }
        }

        [XmlElementAttribute(Order=3)]
        [DataMember]
        public virtual string SectionName {
            get {
                return this.sectionNameField;
            }
            set {
                if (((this.sectionNameField == null) 
                            || (this.sectionNameField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("SectionName", this);
                    this.sectionNameField = value;
                    OnAfterPropertyChanged("SectionName", this);
                }
            }
        }

        [XmlElementAttribute(Order=4, DataType="integer")]
        [DataMember]
        public virtual string UserID {
            get {
                return this.userIDField;
            }
            set {
                if (((this.userIDField == null) 
                            || (this.userIDField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("UserID", this);
                    this.userIDField = value;
                    OnAfterPropertyChanged("UserID", this);
                }
            }
        }

        [XmlElementAttribute(Order=5)]
        [DataMember]
        public virtual string UserName {
            get {
                return this.userNameField;
            }
            set {
                if (((this.userNameField == null) 
                            || (this.userNameField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("UserName", this);
                    this.userNameField = value;
                    OnAfterPropertyChanged("UserName", this);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true, ElementName="UserProfile")]
    [DataContract(Namespace="http://schemas.vendor.example/2011/api", Name = "UserProfile")]
    [DesignerCategory("code")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    public class UserProfile : NodeProfile {

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string firstNameField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string lastNameField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string ancestryField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string renranoIDField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string emailField;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Favorite> favoritesField;

        public UserProfile() {
        }

        [XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                if (((this.firstNameField == null) 
                            || (this.firstNameField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("FirstName", this);
                    this.firstNameField = value;
                    OnAfterPropertyChanged("FirstName", this);
                }
            }
        }

        [XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual string LastName {
            get {
                return this.lastNameField;
            }
            set {
                if (((this.lastNameField == null) 
                            || (this.lastNameField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("LastName", this);
                    this.lastNameField = value;
                    OnAfterPropertyChanged("LastName", this);
                }
            }
        }

        [XmlElementAttribute(Order=2)]
        [DataMember]
        public virtual string Ancestry {
            get {
                return this.ancestryField;
            }
            set {
                if (((this.ancestryField == null) 
                            || (this.ancestryField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Ancestry", this);
                    this.ancestryField = value;
                    OnAfterPropertyChanged("Ancestry", this);
                }
            }
        }

        [XmlElementAttribute(Order=3)]
        [DataMember]
        public virtual string RenranoID {
            get {
                return this.renranoIDField;
            }
            set {
                if (((this.renranoIDField == null) 
                            || (this.renranoIDField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("RenranoID", this);
                    this.renranoIDField = value;
                    OnAfterPropertyChanged("RenranoID", this);
                }
            }
        }

        [XmlElementAttribute(Order=4)]
        [DataMember]
        public virtual string Email {
            get {
                return this.emailField;
            }
            set {
                if (((this.emailField == null) 
                            || (this.emailField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Email", this);
                    this.emailField = value;
                    OnAfterPropertyChanged("Email", this);
                }
            }
        }

        [XmlElementAttribute(Order=5, ElementName="Favorites")]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Favorite> Favorites {
            get {
                if ((this.favoritesField == null))
                {
                    this.favoritesField = new System.Collections.ObjectModel.ObservableCollection<Favorite>();
                    OnAfterPropertyChanged("favoritesField", this);
                }
                return this.favoritesField;
            }
            set {
                if (((this.favoritesField == null) 
                            || (this.favoritesField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Favorites", this);
                    this.favoritesField = value;
                    OnAfterPropertyChanged("Favorites", this);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
