using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Name = "IPCPrintSetting", Namespace = "http://schemas.vendor.example/2011")]
    public class IPCPrintSetting : AbstractPrintSetting
    {
        public const string IPCSettingProperty = "IPCSetting";
        private IPCSetting _IPCSetting;
        bool useProjectSettingField;

        [XmlIgnore]
        public override string SharedName { get { return "PCB IPC2581B"; } set { } }
        [XmlIgnore]
        public override ItemTypes ItemType { get { return ItemTypes.IPC2581B; } }
        [XmlIgnore]
        public override DeviceTypes DeviceType { get { return DeviceTypes.Text; } }

        [XmlIgnore]
        public IPCSetting IPCSetting
        {
            get { return _IPCSetting; }
            set
            {
                if (value == _IPCSetting)
                {
                    return;
                }
                _IPCSetting = value;
                OnPropertyChanged(IPCSettingProperty);
            }
        }

        [XmlIgnore]
        public override IPCSetting SharedIPCSetting { get { return IPCSetting; } set { IPCSetting = value; } }

        /// <remarks/>
        [DataMember]
        public bool UseProjectSetting
        {
            get
            {
                return this.useProjectSettingField;
            }
            set
            {
                if ((this.useProjectSettingField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("UseProjectSetting", this);
                    this.useProjectSettingField = value;
                    OnAfterPropertyChanged("UseProjectSetting", this);
                }
            }
        }
    }
}
