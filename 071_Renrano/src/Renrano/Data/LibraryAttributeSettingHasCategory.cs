namespace Renrano.Data {
    using System;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryAttributeSettingHasCategory", Namespace="http://schemas.vendor.example/2011")]
    public class LibraryAttributeSettingHasCategory : Entity {
        
        private string nameField;
        
        private Renrano.Utility.Collection.RaiseEventList<LibraryAttributeSettingHasAttribute> attributesField;
        
        public void Remove(string name)
        {
            foreach (LibraryAttributeSettingHasAttribute setting in Attributes) {
                if (setting.Name == name) {
                    Attributes.Remove(setting);
                    break;
                }
            }
        }

        public LibraryAttributeSettingHasAttribute At_Attribute(string name)
        {
            foreach (LibraryAttributeSettingHasAttribute setting in Attributes) {
                if (setting.Name == name) 
                    return setting;
            }
            return null;
        }

        public void AddNecessaryAttributes ()
        {
            var necessary_attributes = new System.Collections.Generic.HashSet<string> (Renrano.Type.DefinitionedAttribute.NecessaryAttributesForLibrary);
            foreach (var setting in System.Linq.Enumerable.ToArray (Attributes)) {
                if (!necessary_attributes.Contains (setting.Name)) {
                    if (Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey (setting.Name))
                        Attributes.Remove (setting);
                }
            }
            foreach (var name in necessary_attributes) {
                if (At_Attribute (name) == null)
                    Attributes.Add (new LibraryAttributeSettingHasAttribute () { Name = name });
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                if (this.nameField == null || !this.nameField.Equals (value)) {
                    this.OnBeforePropertyChanged ("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged ("Name", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<LibraryAttributeSettingHasAttribute> Attributes {
            get {
                if (attributesField == null) {
                    this.attributesField = new Renrano.Utility.Collection.RaiseEventList<LibraryAttributeSettingHasAttribute> ();
                    OnAfterPropertyChanged ("attributesField", this);
                }
                return this.attributesField;
            }
            set {
                if (this.attributesField == null || !this.attributesField.Equals (value)) {
                    this.OnBeforePropertyChanged ("Attributes", this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged ("Attributes", this);
                }
            }
        }
    }
}
