namespace Renrano.Data
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Ccm2Alert", Namespace = "http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Ccm2Alert : Entity
    {
        private int idField;

        private string nameField;

        private bool visibleField;

        public Ccm2Alert()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((this.idField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ID", this);
                    this.idField = value;
                    this.OnAfterPropertyChanged("ID", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Visible
        {
            get
            {
                return this.visibleField;
            }
            set
            {
                if ((this.visibleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }
    }
}
