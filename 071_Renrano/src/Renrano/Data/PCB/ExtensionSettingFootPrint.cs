namespace Renrano.Data.PCB
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtensionSettingFootPrint", Namespace="http://schemas.datacontract.org/2004/07/Renrano.Data.PCB")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ExtensionSettingFootPrint : Entity
    {
        private bool isAvailableField;

        private string pathField;

        private string nameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAvailable
        {
            get
            {
                return this.isAvailableField;
            }
            set
            {
                if ((this.isAvailableField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(this.IsAvailable), this);
                    this.isAvailableField = value;
                    OnAfterPropertyChanged(nameof(this.IsAvailable), this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                if (this.pathField != null)
                {
                    if ((this.pathField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged(nameof(this.Path), this);
                        this.pathField = value;
                        OnAfterPropertyChanged(nameof(this.Path), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(nameof(this.Path), this);
                    this.pathField = value;
                    OnAfterPropertyChanged(nameof(this.Path), this);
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
                if (this.nameField != null)
                {
                    if ((this.nameField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged(nameof(this.Name), this);
                        this.nameField = value;
                        OnAfterPropertyChanged(nameof(this.Name), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(nameof(this.Name), this);
                    this.nameField = value;
                    OnAfterPropertyChanged(nameof(this.Name), this);
                }
            }
        }
    }
}
