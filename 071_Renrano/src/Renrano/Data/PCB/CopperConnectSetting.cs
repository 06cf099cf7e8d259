namespace Renrano.Data.PCB {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
                    [System.Runtime.Serialization.DataContractAttribute(Name="CopperConnectSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    [global::ProtoBuf.ProtoContractAttribute()]

    public partial class CopperConnectSetting : AbstractRuleSetting {
        
        private Utility.Collection.RaiseEventList<CopperConnectSettingLayerSetting> layerSettingField;

        [System.Xml.Serialization.XmlElementAttribute("LayerSetting")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Utility.Collection.RaiseEventList<CopperConnectSettingLayerSetting> LayerSetting {
            get {
                if ((layerSettingField == null)) {
                    layerSettingField = new Utility.Collection.RaiseEventList<CopperConnectSettingLayerSetting>();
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
