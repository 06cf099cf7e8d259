namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
                        [System.Runtime.Serialization.DataContractAttribute(Name="RouteSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]

    public partial class RouteSetting : AbstractRuleSetting {

        private Utility.Collection.RaiseEventList<RouteSettingLayerSetting> layerSettingField;

        [System.Xml.Serialization.XmlElementAttribute("LayerSetting")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utility.Collection.RaiseEventList<RouteSettingLayerSetting> LayerSetting {
            get {
                if ((layerSettingField == null)) {
                    layerSettingField = new Utility.Collection.RaiseEventList<RouteSettingLayerSetting>();
                    OnAfterPropertyChanged("layerSettingField", this);
                }
                return layerSettingField;
            }
            set {
                if ((layerSettingField != null) && layerSettingField.Equals(value)) {
                    return;
                }
                OnBeforePropertyChanged("LayerSetting", this);
                layerSettingField = value;
                OnAfterPropertyChanged("LayerSetting", this);
                return;
            }
        }
    }
}
