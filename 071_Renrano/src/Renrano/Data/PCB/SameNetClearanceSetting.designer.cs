#pragma warning disable 1591

namespace Renrano.Data.PCB {
    [global::ProtoBuf.ProtoContractAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://schemas.vendor.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SameNetClearanceSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    public class SameNetClearanceSetting : AbstractRuleSetting {
        private global::Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSetting> layerSettingField;
        public override global::System.Collections.Generic.IEnumerable<AbstractStratifiedSetting> SharedLayerSettings {
            get {
                foreach(var setting in LayerSetting) yield return setting;
            }
        }

        public override void SetDefaultSetting() {
            var defaultSetting = new SameNetClearanceSettingLayerSetting { Layer = -1 };
            defaultSetting.SetDefaultSetting();
            LayerSetting.Add(defaultSetting);
        }

        [global::System.Xml.Serialization.XmlElementAttribute("LayerSetting")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSetting> LayerSetting {
            get {
                if(((object)(this.layerSettingField) == null)) {
                    this.layerSettingField = new global::Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSetting>();
                    this.OnAfterPropertyChanged("layerSettingField", this);
                }
                return this.layerSettingField;
            }
            set {
                if(((object)(this.layerSettingField) != null)) {
                    if((this.layerSettingField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("LayerSetting", this);
                        this.layerSettingField = value;
                        this.OnAfterPropertyChanged("LayerSetting", this);
                    }
                }
                else {
                    this.OnBeforePropertyChanged("LayerSetting", this);
                    this.layerSettingField = value;
                    this.OnAfterPropertyChanged("LayerSetting", this);
                }
            }
        }
    }
}

#pragma warning restore 1591
