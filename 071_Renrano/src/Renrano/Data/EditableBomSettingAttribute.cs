namespace Renrano.Data
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.designsuite.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.designsuite.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="EditableBomSettingAttribute", Namespace="http://schemas.designsuite.example/2011")]
    public class EditableBomSettingAttribute : Entity
    {

        private static readonly string[] _requireds =
        {
            Renrano.Type.DefinitionedAttribute.Quantity.ToString(),
            Renrano.Type.DefinitionedAttribute.Reference.ToString(),
        };

        public EditableBomSettingAttribute(BomSettingAttributeHeader other) : this()
        {
            if(other == null)
                return;
            this.AttributeName = other.AttributeName;
            this.ColumnLength = other.ColumnLength;
            this.IsVisible = other.IsVisible;
        }

        public bool IsRequiredAttribute()
        {
            return _requireds.Contains(AttributeName);
        }

        private string attributeNameField;
        private bool isVisibleField;
        private double columnLengthField;

        public EditableBomSettingAttribute()
        {
            this.columnLengthField = 116D;
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AttributeName
        {
            get
            {
                return this.attributeNameField;
            }
            set
            {
                if ((this.attributeNameField == null))
                {
                    OnBeforePropertyChanged("AttributeName",this);
                    this.attributeNameField = value;
                    OnAfterPropertyChanged("AttributeName",this);
                    return;
                }
                if ((this.attributeNameField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("AttributeName",this);
                    this.attributeNameField = value;
                    OnAfterPropertyChanged("AttributeName",this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisible
        {
            get
            {
                return this.isVisibleField;
            }
            set
            {
                if ((this.isVisibleField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("IsVisible",this);
                    this.isVisibleField = value;
                    OnAfterPropertyChanged("IsVisible",this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ColumnLength
        {
            get
            {
                return this.columnLengthField;
            }
            set
            {
                if ((this.columnLengthField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("ColumnLength",this);
                    this.columnLengthField = value;
                    OnAfterPropertyChanged("ColumnLength",this);
                }
            }
        }
    }
}
