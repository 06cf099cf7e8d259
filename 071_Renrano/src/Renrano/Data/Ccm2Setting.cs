namespace Renrano.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Utility.Collection;
    using static Renrano.Data.Web.ProjectNode;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Ccm2Setting", Namespace="http://schemas.vendor.example/2011")]
    public class Ccm2Setting : Entity
    {
        
        private RaiseEventList<Ccm2Alert> alertsField;

        public Ccm2Setting Clone()
        {
            return this.Clone<Ccm2Setting>() ?? new Ccm2Setting();
        }

        public void SetDefaultSetting()
        {
        }

        [System.Xml.Serialization.XmlElementAttribute("Alerts")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<Ccm2Alert> Alerts
        {
            get
            {
                if ((this.alertsField == null))
                {
                    this.alertsField = new RaiseEventList<Ccm2Alert>();

                    OnAfterPropertyChanged("alertsField", this);
                }
                return this.alertsField;
            }
            set
            {
                if ((((this.alertsField == null) 
                            || (this.alertsField.Equals(value) != true))))
                {
                    this.OnBeforePropertyChanged("Alerts", this);

                    this.alertsField = value;

                    OnAfterPropertyChanged("Alerts", this);
                }
            }
        }
    }
}
