namespace Renrano.Data
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DrarizoEnvironment", Namespace = "http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DrarizoEnvironment : Entity
    {
        private string boardIDField;

        public DrarizoEnvironment()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BoardID
        {
            get
            {
                return this.boardIDField;
            }
            set
            {
                if ((this.boardIDField == null))
                {
                    this.OnBeforePropertyChanged("BoardID", this);
                    this.boardIDField = value;
                    this.OnAfterPropertyChanged("BoardID", this);
                }
                else
                {
                    if ((this.boardIDField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("BoardID", this);
                        this.boardIDField = value;
                        this.OnAfterPropertyChanged("BoardID", this);
                    }
                }
            }
        }
    }
}
