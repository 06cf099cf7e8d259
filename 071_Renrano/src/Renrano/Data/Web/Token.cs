namespace Renrano.Data.Web
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.partsvendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.partsvendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Token", Namespace = "http://schemas.partsvendor.example/2011/api")]
    public class Token : RequestBase
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string keyField;
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string valueField;

        public static readonly Token Dummy = new Token { Key = "", Value = "", _is_dummy = true};
        public static readonly Token Empty = new Token { Key = "", Value = "", _is_empty = true};

        private bool _is_dummy = false;
        private bool _is_empty = false;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                
                if ((this.keyField != null))
                {
                    if ((this.keyField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Key", this);
                        this.keyField = value;
                        this.OnAfterPropertyChanged("Key", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Key", this);
                    this.keyField = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                if ((this.valueField != null))
                {
                    if ((this.valueField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Value", this);
                        this.valueField = value;
                        this.OnAfterPropertyChanged("Value", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        public bool IsDummmy()
        {
            return _is_dummy;
        }

        public bool IsNormalizeToken()
        {
            return !_is_dummy && !_is_empty;
        }

        public override string ToString()
        {
            return base.ToString();
        }

    }
}
