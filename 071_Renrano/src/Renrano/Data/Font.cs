using System;
using System.Drawing;
using System.Xml.Serialization;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = AbstractData.SchemaNamespace)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = AbstractData.SchemaNamespace, IsNullable = true)]
    [ProtoBuf.ProtoContract]
    [System.Runtime.Serialization.DataContract(Name = "Font", Namespace = AbstractData.SchemaNamespace)]
    public class Font : Entity
    {

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private String nameField;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Int64 emSizeField;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Boolean verticalField;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Boolean strikeoutField;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Boolean regularField;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Boolean itaticField;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Boolean boldField;

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(
            System.ComponentModel.EditorBrowsableState.Never)]
        private Boolean underlineField;

        #region IEntity
        protected override void OnAfterPropertyChanged(String propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Name":
                    break;
                case "emSize":
                    break;
                case "Vertical":
                    break;
                case "Strikeout":
                    break;
                case "Regular":
                    break;
                case "Itatic":
                    break;
                case "Bold":
                    break;
                case "Underline":
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public EntityHash CreateHash()
        {
            return new EntityHash
            {
                v1 = $"font:font={Name}",
                v2 = $"font:font={Name},size={emSize}"
            };
        }

        #endregion  IEntity

        public System.Drawing.FontStyle GetDrawingFontStyle()
        {
            return (System.Drawing.FontStyle)0 | (Itatic ? System.Drawing.FontStyle.Italic : 0) | (Bold ? System.Drawing.FontStyle.Bold : 0) | (Underline ? System.Drawing.FontStyle.Underline : 0) | (Strikeout ? System.Drawing.FontStyle.Strikeout : 0);
        }

        public FontFamily CreateDrawingFontFamily() => new FontFamily(Name);

        #region IFont members
        /// <remarks/>
        public Font() {
            this.emSizeField = 8;
            this.verticalField = false;
            this.strikeoutField = false;
            this.regularField = true;
            this.itaticField = false;
            this.boldField = false;
            this.underlineField = false;
        }


        /// <remarks/>

        [ProtoBuf.ProtoMember(1)]
        [XmlElement(Order = 0)]
        [System.Runtime.Serialization.DataMember]
        public virtual String Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((this.nameField == null) || (this.nameField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <remarks/>

        [ProtoBuf.ProtoMember(2)]
        [XmlElement(Order = 1)]
        [System.Runtime.Serialization.DataMember]
        public virtual Int64 emSize
        {
            get
            {
                return this.emSizeField;
            }
            set
            {
                if ((this.emSizeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("emSize", this);
                    this.emSizeField = value;
                    this.OnAfterPropertyChanged("emSize", this);
                }
            }
        }

        /// <remarks/>

        [ProtoBuf.ProtoMember(3)]
        [XmlElement(Order = 2)]
        [System.Runtime.Serialization.DataMember]
        public virtual Boolean Vertical
        {
            get
            {
                return this.verticalField;
            }
            set
            {
                if ((this.verticalField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Vertical", this);
                    this.verticalField = value;
                    this.OnAfterPropertyChanged("Vertical", this);
                }
            }
        }

        /// <remarks/>

        [ProtoBuf.ProtoMember(4)]
        [XmlElement(Order = 3)]
        [System.Runtime.Serialization.DataMember]
        public virtual Boolean Strikeout
        {
            get
            {
                return this.strikeoutField;
            }
            set
            {
                if ((this.strikeoutField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Strikeout", this);
                    this.strikeoutField = value;
                    this.OnAfterPropertyChanged("Strikeout", this);
                }
            }
        }

        /// <remarks/>

        [ProtoBuf.ProtoMember(5)]
        [XmlElement(Order = 4)]
        [System.Runtime.Serialization.DataMember]
        public virtual Boolean Regular
        {
            get
            {
                return this.regularField;
            }
            set
            {
                if ((this.regularField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Regular", this);
                    this.regularField = value;
                    this.OnAfterPropertyChanged("Regular", this);
                }
            }
        }

        /// <remarks/>

        [ProtoBuf.ProtoMember(6)]
        [XmlElement(Order = 5)]
        [System.Runtime.Serialization.DataMember]
        public virtual Boolean Itatic
        {
            get
            {
                return this.itaticField;
            }
            set
            {
                if ((this.itaticField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Itatic", this);
                    this.itaticField = value;
                    this.OnAfterPropertyChanged("Itatic", this);
                }
            }
        }

        /// <remarks/>

        [ProtoBuf.ProtoMember(7)]
        [XmlElement(Order = 6)]
        [System.Runtime.Serialization.DataMember]
        public virtual Boolean Bold
        {
            get
            {
                return this.boldField;
            }
            set
            {
                if ((this.boldField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Bold", this);
                    this.boldField = value;
                    this.OnAfterPropertyChanged("Bold", this);
                }
            }
        }

        /// <remarks/>
        [XmlElement(Order = 7)]
        [ProtoBuf.ProtoMember(8)]
        [System.Runtime.Serialization.DataMember]
        public virtual Boolean Underline
        {
            get
            {
                return this.underlineField;
            }
            set
            {
                if ((this.underlineField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Underline", this);
                    this.underlineField = value;
                    this.OnAfterPropertyChanged("Underline", this);
                }
            }
        }
        #endregion
    }
}
