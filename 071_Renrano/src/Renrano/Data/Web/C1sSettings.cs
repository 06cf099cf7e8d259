namespace Renrano.Data.Web
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.partsvendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.partsvendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "C1sSettings", Namespace = "http://schemas.partsvendor.example/2011/api")]
    public class C1sSettings : Entity
    {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string identifyKeyField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string identifyValueField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string searchByBomField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string searchByPartsInfoField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string searchByKeywordField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string searchByC1SPartNumberField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string IdentifyKey
        {
            get
            {
                return this.identifyKeyField;
            }
            set
            {
                if ((this.identifyKeyField != null))
                {
                    if ((this.identifyKeyField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("IdentifyKey", this);
                        this.identifyKeyField = value;
                        this.OnAfterPropertyChanged("IdentifyKey", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("IdentifyKey", this);
                    this.identifyKeyField = value;
                    this.OnAfterPropertyChanged("IdentifyKey", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string IdentifyValue
        {
            get
            {
                return this.identifyValueField;
            }
            set
            {
                if ((this.identifyValueField != null))
                {
                    if ((this.identifyValueField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("IdentifyValue", this);
                        this.identifyValueField = value;
                        this.OnAfterPropertyChanged("IdentifyValue", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("IdentifyValue", this);
                    this.identifyValueField = value;
                    this.OnAfterPropertyChanged("IdentifyValue", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SearchByBom
        {
            get
            {
                return this.searchByBomField;
            }
            set
            {
                if ((this.searchByBomField != null))
                {
                    if ((this.searchByBomField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SearchByBom", this);
                        this.searchByBomField = value;
                        this.OnAfterPropertyChanged("SearchByBom", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SearchByBom", this);
                    this.searchByBomField = value;
                    this.OnAfterPropertyChanged("SearchByBom", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SearchByPartsInfo
        {
            get
            {
                return this.searchByPartsInfoField;
            }
            set
            {
                if ((this.searchByPartsInfoField != null))
                {
                    if ((this.searchByPartsInfoField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SearchByPartsInfo", this);
                        this.searchByPartsInfoField = value;
                        this.OnAfterPropertyChanged("SearchByPartsInfo", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SearchByPartsInfo", this);
                    this.searchByPartsInfoField = value;
                    this.OnAfterPropertyChanged("SearchByPartsInfo", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SearchByKeyword
        {
            get
            {
                return this.searchByKeywordField;
            }
            set
            {
                if ((this.searchByKeywordField != null))
                {
                    if ((this.searchByKeywordField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SearchByKeyword", this);
                        this.searchByKeywordField = value;
                        this.OnAfterPropertyChanged("SearchByKeyword", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SearchByKeyword", this);
                    this.searchByKeywordField = value;
                    this.OnAfterPropertyChanged("SearchByKeyword", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SearchByC1SPartNumber
        {
            get
            {
                return this.searchByC1SPartNumberField;
            }
            set
            {
                if ((this.searchByC1SPartNumberField != null))
                {
                    if ((this.searchByC1SPartNumberField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SearchByC1SPartNumber", this);
                        this.searchByC1SPartNumberField = value;
                        this.OnAfterPropertyChanged("SearchByC1SPartNumber", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SearchByC1SPartNumber", this);
                    this.searchByC1SPartNumberField = value;
                    this.OnAfterPropertyChanged("SearchByC1SPartNumber", this);
                }
            }
        }
    }
}
