using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Renrano.Type;
using Renrano.Utility.Collection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;
using System.Xml;

namespace Renrano.Data.PCB
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Name="CopperConnectSettingOfEachShape", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class CopperConnectSettingOfEachShape : SerializableObject
    {
        
        private RaiseEventList<CopperConnectSettingOfEachShapeSetting> settingField;
        
        private bool tempField = false;
        
        public CopperConnectSettingParticle GetParticle(PCBItemType type)
        {
            foreach (CopperConnectSettingOfEachShapeSetting setting in Setting)
            {
                if (setting.ShapeType == type.ToString())
                {
                    return setting.ThermalSetting;
                }
            }
            var NewSetting = new CopperConnectSettingOfEachShapeSetting() { ShapeType = type.ToString(), ThermalSetting = new CopperConnectSettingParticle() };
            Setting.Add(NewSetting);
            return NewSetting.ThermalSetting;
        }

        [XmlElement("Setting")]
        [DataMember()]
        public RaiseEventList<CopperConnectSettingOfEachShapeSetting> Setting
        {
            get
            {
                if (this.settingField == null)
                {
                    this.settingField = new RaiseEventList<CopperConnectSettingOfEachShapeSetting>();
                    OnAfterPropertyChanged("settingField",this);
                }
                return this.settingField;
            }
            set
            {
                if (this.settingField == null || !this.settingField.Equals(value))
                {
                    OnBeforePropertyChanged("Setting", this);
                    this.settingField = value;
                    OnAfterPropertyChanged("Setting", this);
                }
            }
        }
        
        [DataMember()]
        public bool temp
        {
            get
            {
                return this.tempField;
            }
            set
            {
                if (!this.tempField.Equals(value))
                {
                    OnBeforePropertyChanged("temp", this);
                    this.tempField = value;
                    OnAfterPropertyChanged("temp", this);
                }
            }
        }
    }
}
