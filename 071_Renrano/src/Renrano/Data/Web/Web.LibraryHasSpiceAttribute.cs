namespace Renrano.Data.Web
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Runtime.Serialization.DataContract(Name = "LibraryHasSpiceAttribute", Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    public class LibraryHasSpiceAttribute : Entity
    {

        #region Private Fields
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string keyField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private LibraryHasSpiceValue valueField;
        #endregion

        public Renrano.Data.LibraryHasSpiceAttribute ToLibraryHasSpiceAttribute()
        {
            return new Renrano.Data.LibraryHasSpiceAttribute()
            {
                Key = this.Key,
                Value = this.Value.ToLibraryHasSpiceValue()
            };
        }

        #region Public Properties
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember()]
        public virtual string Key
        {
            get
            {
                return this.keyField;
            }

            set
            {
                if (this.keyField == null || !this.keyField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Key", this);
                    this.keyField = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMember()]
        public virtual LibraryHasSpiceValue Value
        {
            get
            {
                if (this.valueField == null)
                {
                    // NO DEFUALT - Return new type
                    this.valueField = new LibraryHasSpiceValue();
                    this.OnAfterPropertyChanged("valueField", this);
                }

                return this.valueField;
            }

            set
            {
                if (this.valueField == null || !this.valueField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        
        #endregion
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Runtime.Serialization.DataContract(Name = "LibraryHasSpiceValue", Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    public class LibraryHasSpiceValue : Entity
    {

        #region Private Fields
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string valueTypeField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private SpiceAttributeValue valueField;
        #endregion

        public Renrano.Data.LibraryHasSpiceValue ToLibraryHasSpiceValue()
        {
            return new Renrano.Data.LibraryHasSpiceValue()
            {
                ValueType = this.ValueType,
                Value = this.Value.ToSpiceAttributeValue()
            };
        }

        public override string ToString()
        {
            return Value.StringValue;
        }


        #region Public Properties
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember()]
        public virtual string ValueType
        {
            get
            {
                return this.valueTypeField;
            }

            set
            {
                if (this.valueTypeField == null || !this.valueTypeField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ValueType", this);
                    this.valueTypeField = value;
                    this.OnAfterPropertyChanged("ValueType", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMember()]
        public virtual SpiceAttributeValue Value
        {
            get
            {
                if (this.valueField == null)
                {
                    // NO DEFUALT - Return new type
                    this.valueField = new SpiceAttributeValue();
                    this.OnAfterPropertyChanged("valueField", this);
                }

                return this.valueField;
            }

            set
            {
                if (this.valueField == null || !this.valueField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        
        #endregion
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Runtime.Serialization.DataContract(Name = "SpiceAttributeValue", Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    public class SpiceAttributeValue : Entity
    {

        #region Private Fields
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string stringValueField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool booleanValueField;
        #endregion

        public Renrano.Data.SpiceAttributeValue ToSpiceAttributeValue()
        {
            return new Renrano.Data.SpiceAttributeValue()
            {
                StringValue = this.StringValue,
                BooleanValue = this.BooleanValue,
            };
        }

        #region Public Properties
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember()]
        public virtual string StringValue
        {
            get
            {
                return this.stringValueField;
            }

            set
            {
                if (this.stringValueField == null || !this.stringValueField.Equals(value))
                {
                    this.OnBeforePropertyChanged("StringValue", this);
                    this.stringValueField = value;
                    this.OnAfterPropertyChanged("StringValue", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMember()]
        public virtual bool BooleanValue
        {
            get
            {
                return this.booleanValueField;
            }

            set
            {
                if (!this.booleanValueField.Equals(value))
                {
                    this.OnBeforePropertyChanged("BooleanValue", this);
                    this.booleanValueField = value;
                    this.OnAfterPropertyChanged("BooleanValue", this);
                }
            }
        }

        
        #endregion
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable = true, Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Runtime.Serialization.DataContract(Name = "Meta", Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    public class Meta : Entity
    {
        public enum Types
        {
            autobackups,
            pbancoms,
            pbancom_board_id,
            pbancom_tag,
            module,
            // Meta keys the design application's project manager (087) reads and writes (folder link, parts id).
            ExculativePartsID,
            ProjectHasFolder_ID,
            ProjectHasFolder_InstanceID
        }

        #region Private Fields
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string keyField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string valueField;
        #endregion

        #region Public Properties
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember()]
        public virtual string Key
        {
            get
            {
                return this.keyField;
            }

            set
            {
                if (this.keyField == null || !this.keyField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Key", this);
                    this.keyField = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMember()]
        public virtual string Value
        {
            get
            {
                return this.valueField;
            }

            set
            {
                if (this.valueField == null || !this.valueField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        #endregion

        public override string ToString()
        {
            return $"meta:key={Key}, value={Value}";
        }
    }
}
