using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB {
    /// <remarks/>
    /// <summary>
    /// SameNetClearance rule
    /// </summary>
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="SameNetClearanceRule", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class SameNetClearanceRule : AbstractRule {
        
        private SameNetClearanceSetting settingField;
        
        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            ClearanceConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            ClearanceConverter.Convert(from_ver, this);
        }

        public void SetAddedClearanceIfNeeded(ElectricalClearanceRule source) {
            static (Renrano.Type.PCBSameNetClearanceType s1, Renrano.Type.PCBSameNetClearanceType s2, double v)[] GetAlignment() {
                return new[] {
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        (double)0.15
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.Via,
                        (double)0.15
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.Pad,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.SMD,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.TestLand_Through,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.TestLand_SMD,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Route,
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        (double)0.35
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Via,
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Via,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Via,
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        (double)0.35
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Pad,
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Pad,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Pad,
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        (double)0.35
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.SMD,
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.SMD,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.TestLand_Through,
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.TestLand_Through,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.TestLand_Through,
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        (double)0.35
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.TestLand_SMD,
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.TestLand_SMD,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        (double)0.25
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.8
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Copper,
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        (double)0.4
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.Drill,
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        (double)0.5
                    ),
                    (
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        Renrano.Type.PCBSameNetClearanceType.NoneLandVia,
                        (double)0.5
                    )
                };
            }

            Dictionary<string, long> GetDictionary(string format, SameNetClearanceSettingLayerSetting layer_setting) {
                var vs = new Dictionary<string, long>();
                foreach (var cs in layer_setting.Clearance) {
                    vs[string.Format(format, cs.Object1, cs.Object2)] = cs.Value;
                }

                return vs;
            }

            if (source == null) {
                return;
            }
            var target = this.Setting;
            var electricalclearance = source.Setting.FirstOrDefault(q => q.Name == "DefaultSetting");
            if (electricalclearance == null) {
                return;
            }
            var vv = GetAlignment();
            var format = "{0},{1}";

            foreach (var item in electricalclearance.LayerSetting) {
                var sameNet = target.FindLayerSetting(item.Layer) as SameNetClearanceSettingLayerSetting;
                if (sameNet == null) {
                    continue;
                }

                var d = GetDictionary(format, sameNet);
                foreach (var dic in vv) {
                    if (!d.ContainsKey(string.Format(format, dic.s1, dic.s2))) {
                        sameNet.Clearance.Add(new SameNetClearanceSettingLayerSettingClearance {
                            Object1 = dic.s1.ToString(),
                            Object2 = dic.s2.ToString(),
                            Value = item.GetClearance(dic.s1.ToString().ToPCBElectricalClearanceType(), dic.s2.ToString().ToPCBElectricalClearanceType()) ?? Renrano.Utility.Converter.UnitConverterD.Mm2Du(dic.v)
                        });
                    }
                }
            }
        }

        public void SetDefaultSetting() {
            this.Setting.SetDefaultSetting();
        }

        public long GetMaximumClearance() {
            long maximumClearance = 0;
            foreach (var setting in this.Setting.LayerSetting) {
                foreach (var clearance in setting.Clearance) {
                    maximumClearance = maximumClearance > clearance.Value ? maximumClearance : clearance.Value;
                }
            }

            return maximumClearance;
        }
        
        public QuickAccesser CreateAccesser() {
            return new QuickAccesser(this);
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SameNetClearanceSetting Setting {
            get {
                if ((this.settingField == null)) {
                    this.settingField = new SameNetClearanceSetting();
                    this.OnAfterPropertyChanged("settingField", this);
                }
                return this.settingField;
            }
            set {
                if ((((this.settingField != null) 
                            && this.settingField.Equals(value)) 
                            != true)) {
                    this.OnBeforePropertyChanged("Setting", this);
                    this.settingField = value;
                    this.OnAfterPropertyChanged("Setting", this);
                }
            }
        }

        private static class ClearanceConverter {
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, SameNetClearanceRule target) {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value31, from_ver)) {
                    UpdateFormat0to1(target);
                }
            }

            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, SameNetClearanceRule target) {
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value13, from_ver)) {
                    UpdateFormat0to1(target);
                }
            }

            private static void UpdateFormat0to1(SameNetClearanceRule target) {
                foreach (SameNetClearanceSettingLayerSetting layerSetting in target.Setting.LayerSetting) {
                    var accessor = layerSetting.CreateAccesser();
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.Via, Renrano.Type.PCBSameNetClearanceType.TestLand_Through, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.Via, Renrano.Type.PCBSameNetClearanceType.Pad), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.Via, Renrano.Type.PCBSameNetClearanceType.TestLand_SMD, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.Via, Renrano.Type.PCBSameNetClearanceType.SMD), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.Pad, Renrano.Type.PCBSameNetClearanceType.TestLand_Through, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.Pad, Renrano.Type.PCBSameNetClearanceType.Pad), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.Pad, Renrano.Type.PCBSameNetClearanceType.TestLand_SMD, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.Pad, Renrano.Type.PCBSameNetClearanceType.SMD), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.SMD, Renrano.Type.PCBSameNetClearanceType.TestLand_Through, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.SMD, Renrano.Type.PCBSameNetClearanceType.Pad), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.SMD, Renrano.Type.PCBSameNetClearanceType.TestLand_SMD, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.SMD, Renrano.Type.PCBSameNetClearanceType.SMD), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.TestLand_Through, Renrano.Type.PCBSameNetClearanceType.TestLand_Through, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.Pad, Renrano.Type.PCBSameNetClearanceType.Pad), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.TestLand_Through, Renrano.Type.PCBSameNetClearanceType.TestLand_SMD, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.Pad, Renrano.Type.PCBSameNetClearanceType.SMD), layerSetting);
                    AddClearance(Renrano.Type.PCBSameNetClearanceType.TestLand_SMD, Renrano.Type.PCBSameNetClearanceType.TestLand_SMD, accessor.GetClearance(Renrano.Type.PCBSameNetClearanceType.SMD, Renrano.Type.PCBSameNetClearanceType.SMD), layerSetting);
                }
            }

            private static void AddClearance(Renrano.Type.PCBSameNetClearanceType obj1, Renrano.Type.PCBSameNetClearanceType obj2, long value, SameNetClearanceSettingLayerSetting layer_setting) {
                layer_setting.Clearance.Add(new SameNetClearanceSettingLayerSettingClearance() {
                    Object1 = obj1.ToString(),
                    Object2 = obj2.ToString(),
                    Value = value
                });
            }
        }
        
        public class QuickAccesser {
            private SameNetClearanceRule _parent;
            private System.Collections.Generic.Dictionary<int, AbstractStratifiedSetting> _findedSettingLayerDic = new System.Collections.Generic.Dictionary<int, AbstractStratifiedSetting>();

            public QuickAccesser(SameNetClearanceRule parent) {
                this._parent = parent;
            }

            public AbstractStratifiedSetting FindLayerSetting(int layer) {
                if (!this._findedSettingLayerDic.ContainsKey(layer)) {
                    this._findedSettingLayerDic[layer] = this._parent.Setting.FindLayerSetting(layer);
                }

                return this._findedSettingLayerDic[layer];
            }
        }
    }
}
#pragma warning restore 1591
