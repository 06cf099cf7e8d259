namespace Renrano.Data {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Linq;
    using System.ComponentModel;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Converter;
    using StringConverter = Renrano.Utility.Converter.StringConverter;
    using Renrano.Utility.Extension;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VariationLibrary", Namespace="http://schemas.product.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute("VariationLibrary", Namespace="http://schemas.product.example/2011", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VariationLibrary", Namespace="http://schemas.product.example/2011")]
    public class VariationLibrary : Entity {

        private string referenceField;

        private VariationLibraryKey libraryKeyField;

        private string qIDField;

        private RaiseEventList<Variation> variationsField;

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get
            {
                return this.referenceField;
            }
            set
            {
                if ((this.referenceField == null))
                {
                    this.OnBeforePropertyChanged("Reference", this);
                    this.referenceField = value;
                    this.OnAfterPropertyChanged("Reference", this);
                }
                else
                {
                    if ((this.referenceField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Reference", this);
                        this.referenceField = value;
                        this.OnAfterPropertyChanged("Reference", this);
                    }
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VariationLibraryKey LibraryKey {
            get {
                if ((this.libraryKeyField == null))
                {
                    this.libraryKeyField = new VariationLibraryKey();
                    this.OnAfterPropertyChanged("libraryKeyField", this);
                }
                return this.libraryKeyField;
            }
            set {
                if ((this.libraryKeyField == null))
                {
                    this.OnBeforePropertyChanged("LibraryKey", this);
                    this.libraryKeyField = value;
                    this.OnAfterPropertyChanged("LibraryKey", this);
                }
                else
                {
                    if ((this.libraryKeyField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("LibraryKey", this);
                        this.libraryKeyField = value;
                        this.OnAfterPropertyChanged("LibraryKey", this);
                    }
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QID {
            get {
                return this.qIDField;
            }
            set {
                if ((this.qIDField == null))
                {
                    this.OnBeforePropertyChanged("QID", this);
                    this.qIDField = value;
                    this.OnAfterPropertyChanged("QID", this);
                }
                else
                {
                    if ((this.qIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("QID", this);
                        this.qIDField = value;
                        this.OnAfterPropertyChanged("QID", this);
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Variations")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<Variation> Variations {
            get {
                if ((this.variationsField == null))
                {
                    this.variationsField = new RaiseEventList<Variation>();
                    this.OnAfterPropertyChanged("variationsField", this);
                }
                return this.variationsField;
            }
            set {
                if ((this.variationsField == null))
                {
                    this.OnBeforePropertyChanged("Variations", this);
                    this.variationsField = value;
                    this.OnAfterPropertyChanged("Variations", this);
                }
                else
                {
                    if ((this.variationsField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Variations", this);
                        this.variationsField = value;
                        this.OnAfterPropertyChanged("Variations", this);
                    }
                }
            }
        }
        
        public Implementation GetVariationState(string variation_name) {
            foreach (Variation variation in this.Variations.Where((x) => x.Name.Value == variation_name)) {
                return variation.ImplementValue;
            }
            
            return default;
        }

        public override string ToString()
        {
            return "Reference=" + this.Reference + ", QID=" + this.QID;
        }

        public IEnumerable<string> GetAvaiableVariationNames() {
            foreach (var v in Variations) {
                if (v.ImplementValue.GetImplementationStatus().EqualsAny(VariationSetting.ImplementationStatus.Mount, VariationSetting.ImplementationStatus.Alternate)) {
                    yield return v.Name.Value;
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VariationLibraryKey", Namespace="http://schemas.product.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute("VariationLibraryKey", Namespace="http://schemas.product.example/2011", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VariationLibraryKey", Namespace="http://schemas.product.example/2011")]
    public class VariationLibraryKey : Entity {

        private string valueField;

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField == null))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
                else
                {
                    if ((this.valueField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
            }
        }
        
        public VariationLibraryKey() {
        }

        public VariationLibraryKey(string value) {
            this.Value = value;
        }

        public bool Equals(string key) {
            return this.Value == key;
        }

        public bool IsPresent() {
            return (this.Value).IsPresent();
        }

        public override string ToString()
        {
            return "Value=" + this.Value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Variation", Namespace="http://schemas.product.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute("Variation", Namespace="http://schemas.product.example/2011", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Variation", Namespace="http://schemas.product.example/2011")]
    public class Variation : Entity {

        private VariationName nameField;

        private Implementation implementValueField;

        private string blockNameField;

        private RaiseEventList<VariationSet> setsField;

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VariationName Name {
            get {
                if ((this.nameField == null))
                {
                    this.nameField = new VariationName();
                    this.OnAfterPropertyChanged("nameField", this);
                }
                return this.nameField;
            }
            set {
                if ((this.nameField == null))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
                else
                {
                    if ((this.nameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Implementation ImplementValue {
            get {
                if ((this.implementValueField == null))
                {
                    this.implementValueField = new Implementation();
                    this.OnAfterPropertyChanged("implementValueField", this);
                }
                return this.implementValueField;
            }
            set {
                if ((this.implementValueField == null))
                {
                    this.OnBeforePropertyChanged("ImplementValue", this);
                    this.implementValueField = value;
                    this.OnAfterPropertyChanged("ImplementValue", this);
                }
                else
                {
                    if ((this.implementValueField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ImplementValue", this);
                        this.implementValueField = value;
                        this.OnAfterPropertyChanged("ImplementValue", this);
                    }
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BlockName {
            get {
                return this.blockNameField;
            }
            set {
                if ((this.blockNameField == null))
                {
                    this.OnBeforePropertyChanged("BlockName", this);
                    this.blockNameField = value;
                    this.OnAfterPropertyChanged("BlockName", this);
                }
                else
                {
                    if ((this.blockNameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("BlockName", this);
                        this.blockNameField = value;
                        this.OnAfterPropertyChanged("BlockName", this);
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Sets")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<VariationSet> Sets {
            get {
                if ((this.setsField == null))
                {
                    this.setsField = new RaiseEventList<VariationSet>();
                    this.OnAfterPropertyChanged("setsField", this);
                }
                return this.setsField;
            }
            set {
                if ((this.setsField == null))
                {
                    this.OnBeforePropertyChanged("Sets", this);
                    this.setsField = value;
                    this.OnAfterPropertyChanged("Sets", this);
                }
                else
                {
                    if ((this.setsField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Sets", this);
                        this.setsField = value;
                        this.OnAfterPropertyChanged("Sets", this);
                    }
                }
            }
        }

        public override string ToString()
        {
            return string.Format("Name={0}",this.Name);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VariationName", Namespace="http://schemas.product.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute("VariationName", Namespace="http://schemas.product.example/2011", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VariationName", Namespace="http://schemas.product.example/2011")]
    public class VariationName : Entity {

        private string valueField;

        private string identifierField;

        private RaiseEventList<VariationAttribute> attributesField;

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                if ((this.valueField == null))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
                else
                {
                    if ((this.valueField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Identifier {
            get {
                return this.identifierField;
            }
            set {
                if ((this.identifierField == null))
                {
                    this.OnBeforePropertyChanged("Identifier", this);
                    this.identifierField = value;
                    this.OnAfterPropertyChanged("Identifier", this);
                }
                else
                {
                    if ((this.identifierField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Identifier", this);
                        this.identifierField = value;
                        this.OnAfterPropertyChanged("Identifier", this);
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<VariationAttribute> Attributes {
            get {
                if ((this.attributesField == null))
                {
                    this.attributesField = new RaiseEventList<VariationAttribute>();
                    this.OnAfterPropertyChanged("attributesField", this);
                }
                return this.attributesField;
            }
            set {
                if ((this.attributesField == null))
                {
                    this.OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged("Attributes", this);
                }
                else
                {
                    if ((this.attributesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Attributes", this);
                        this.attributesField = value;
                        this.OnAfterPropertyChanged("Attributes", this);
                    }
                }
            }
        }

        public VariationName() {
        }

        public VariationName(string name) : this(name, StringConverter.GetRandomKeyStrings(8)) {
        }

        public VariationName(string name, string identifier) {
            this.Value = name;
            this.Identifier = identifier;
        }

        public void SetAttributes(IEnumerable<string> keys) {
            foreach (var key2 in keys) {
                this.Attributes.Add(new VariationAttribute(key2));
            }
        }

        public void SetAttributes(IEnumerable<VariationAttribute> variation_attributes) {
            this.Attributes.AddRange(variation_attributes);
        }

        public bool Equals(string name) {
            return this.Value == name;
        }

        public bool IsPresent() {
            return (this.Value).IsPresent();
        }

        public override string ToString()
        {
            return "Value=" + this.Value + ", Identifier=" + this.Identifier;
        }
    }
}
