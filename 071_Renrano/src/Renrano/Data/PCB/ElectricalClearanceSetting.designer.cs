#pragma warning disable 1591

using System.Linq;

namespace Renrano.Data.PCB {
    [global::ProtoBuf.ProtoContractAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://schemas.vendor.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ElectricalClearanceSetting", Namespace="http://schemas.vendor.example/2011/pcb")]
    public class ElectricalClearanceSetting : AbstractRuleSetting {
        private global::Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSettingLayerSetting> layerSettingField;

        public override global::System.Collections.Generic.IEnumerable<AbstractStratifiedSetting> SharedLayerSettings {
            get {
                foreach(var setting in LayerSetting) yield return setting;
            }
        }

        public override AbstractRuleSetting MergeWith(AbstractRuleSetting otherSetting) {
            var rawOther = otherSetting as ElectricalClearanceSetting;
            if(rawOther == null) return base.MergeWith(otherSetting);
            var newSetting = new ElectricalClearanceSetting();
            var targets = new System.Collections.Generic.HashSet<int>();
            foreach (var setting in LayerSetting.Concat(rawOther.LayerSetting)) {
                targets.Add(setting.Layer);
            }
            foreach (var target in targets) {
                var setting = (ElectricalClearanceSettingLayerSetting)FindLayerSetting(target);
                var otherLayerSetting = (ElectricalClearanceSettingLayerSetting)rawOther.FindLayerSetting(target);
                var mergedSetting = setting.MergeWith(otherLayerSetting);
                mergedSetting.Layer = target;
                newSetting.LayerSetting.Add(mergedSetting);
            }
            return newSetting;
        }

        protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
        }
        public override void SetDefaultSetting() {
            var defaultSetting = new ElectricalClearanceSettingLayerSetting { Layer = -1 };
            defaultSetting.SetDefaultSetting();
            LayerSetting.Add(defaultSetting);
        }

        [global::System.Xml.Serialization.XmlElementAttribute("LayerSetting")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSettingLayerSetting> LayerSetting {
            get {
                if(((object)(this.layerSettingField) == null)) {
                    this.layerSettingField = new global::Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSettingLayerSetting>();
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
