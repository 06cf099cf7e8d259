namespace Renrano.Data.PCB
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using Renrano.Utility;
    using Renrano.Utility.Collection;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AreaSettings", Namespace="http://schemas.cadvendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class AreaSettings : EntityBase, System.ComponentModel.INotifyPropertyChanged {

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;

        private RaiseEventList<AreaSettingsAreaSetting> areaSettingField;

        private bool tempField;

        [ProtoBuf.ProtoIgnoreAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public string this[string areaName] {
            get {
                foreach (AreaSettingsAreaSetting a in this.AreaSetting) {
                    if ((a.AreaName == areaName))
                    {
                        return a.SettingName;
                    }
                }
                return "DefaultSetting";
            }
            set {
                foreach (AreaSettingsAreaSetting a in this.AreaSetting) {
                    if ((a.AreaName == areaName))
                    {
                        if ((a.SettingName == value))
                        {
                            return;
                        }
                        a.SettingName = value;
                        this.OnPropertyChanged("aaa");
                        return;
                    }
                }
                this.AreaSetting.Add(new AreaSettingsAreaSetting() {
                            AreaName = areaName,
                            SettingName = value});
                this.OnPropertyChanged("aaa");
            }
        }

        public AreaSettings() {
        }

        [System.Xml.Serialization.XmlElementAttribute("AreaSetting")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<AreaSettingsAreaSetting> AreaSetting {
            get {
                if ((this.areaSettingField == null))
                {
                    this.areaSettingField = new RaiseEventList<AreaSettingsAreaSetting>();
                    this.OnAfterPropertyChanged("areaSettingField", this);
                }
                return this.areaSettingField;
            }
            set {
                if ((this.areaSettingField == null))
                {
                    this.OnBeforePropertyChanged("AreaSetting", this);
                    this.areaSettingField = value;
                    this.OnAfterPropertyChanged("AreaSetting", this);
                    return;
                }
                if (this.areaSettingField.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("AreaSetting", this);
                this.areaSettingField = value;
                this.OnAfterPropertyChanged("AreaSetting", this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool temp {
            get {
                return this.tempField;
            }
            set {
                if ((this.tempField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("temp", this);
                    this.tempField = value;
                    this.OnAfterPropertyChanged("temp", this);
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevHandler;
                do {
                    prevHandler = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, newHandler, prevHandler);
                }
                while ((handler != prevHandler));
            }
        }
        
        protected virtual void OnPropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
