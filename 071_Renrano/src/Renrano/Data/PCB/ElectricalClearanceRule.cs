namespace Renrano.Data.PCB {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;
    using Renrano.Type;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code"),System.Runtime.Serialization.DataContractAttribute(Name="ElectricalClearanceRule", Namespace="http://schemas.vendor.example/2011/pcb"), ProtoBuf.ProtoContract()]
    [Serializable]
    public class ElectricalClearanceRule : AbstractNetClassRule {
        
        private Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSetting> settingField;

        private Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceRuleDifferentClassAssign> differentClassAssignField;

        #region Convert
        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            ElectricalClearanceRuleConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            ElectricalClearanceRuleConverter.Convert(from_ver, this);
        }

        private static class ElectricalClearanceRuleConverter {
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, ElectricalClearanceRule target) {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value31, from_ver)) {
                    AddTestLandClearances(target);
                }
            }

            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, ElectricalClearanceRule target) {
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value13, from_ver)) {
                    AddTestLandClearances(target);
                }
            }

            private static void AddTestLandClearances(ElectricalClearanceRule target) {
                foreach (ElectricalClearanceSetting setting in target.Setting) {
                    foreach (ElectricalClearanceSettingLayerSetting layer_setting in setting.LayerSetting) {
                        LayerSettingHolder holder;
                        holder.layer_setting = layer_setting;
                        var accesser = holder.layer_setting.CreateAccesser(null);
                        var layer = holder.layer_setting.Layer;
                        AddClearance(PCBElectricalClearanceType.Route, PCBElectricalClearanceType.TestLand_Through, accesser.GetClearance(PCBElectricalClearanceType.Route, PCBElectricalClearanceType.Pad, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.Route, PCBElectricalClearanceType.TestLand_SMD, accesser.GetClearance(PCBElectricalClearanceType.Route, PCBElectricalClearanceType.SMD, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.Via, PCBElectricalClearanceType.TestLand_Through, accesser.GetClearance(PCBElectricalClearanceType.Via, PCBElectricalClearanceType.Pad, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.Via, PCBElectricalClearanceType.TestLand_SMD, accesser.GetClearance(PCBElectricalClearanceType.Via, PCBElectricalClearanceType.SMD, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.TestLand_Through, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.Pad, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.TestLand_SMD, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.SMD, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.TestLand_Through, accesser.GetClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.Pad, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.TestLand_SMD, accesser.GetClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.SMD, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.TestLand_Through, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.Pad, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.TestLand_SMD, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.SMD, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.Copper, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.Copper, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.Drill, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.Drill, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.NoneLandVia, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.NoneLandVia, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_Through, PCBElectricalClearanceType.Board, accesser.GetClearance(PCBElectricalClearanceType.Pad, PCBElectricalClearanceType.Board, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.TestLand_SMD, accesser.GetClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.SMD, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.Copper, accesser.GetClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.Copper, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.Drill, accesser.GetClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.Drill, layer), ref holder);
                        AddClearance(PCBElectricalClearanceType.TestLand_SMD, PCBElectricalClearanceType.Board, accesser.GetClearance(PCBElectricalClearanceType.SMD, PCBElectricalClearanceType.Board, layer), ref holder);
                    }
                }
            }

            internal static void AddClearance(PCBElectricalClearanceType object1, PCBElectricalClearanceType object2, long value, ref LayerSettingHolder holder) {
                holder.layer_setting.Clearance.Add(new ElectricalClearanceSettingLayerSettingClearance() { Object1 = object1.ToString(), Object2 = object2.ToString(), Value = value });
            }

            internal struct LayerSettingHolder {
                public ElectricalClearanceSettingLayerSetting layer_setting;
            }
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute("Setting")]
        [System.Runtime.Serialization.DataMember]
        public Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSetting> Setting {
			get {
                if (this.settingField == null) { this.settingField = new Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSetting>(); OnAfterPropertyChanged("settingField", this); }
				return this.settingField;
			}
			set {
				if (this.settingField == null || !this.settingField.Equals(value)) {
					OnBeforePropertyChanged("Setting", this); this.settingField = value;
					OnAfterPropertyChanged("Setting", this);
				}
			}
		}

        public override IEnumerable<AbstractRuleSetting> SharedSettings {
            get {
                foreach (var item in Setting) {
                    yield return item;
                }
            }
        }

		public void SetDefaultSetting() {
			Assign.Add(new DRCSettingAssign() { ClassName = "DefaultClass", SettingName = "DefaultSetting" });
			ElectricalClearanceSetting set = new ElectricalClearanceSetting() { Name = "DefaultSetting" };
            set.SetDefaultSetting();
			Setting.Add(set);
		}

        [System.Xml.Serialization.XmlElementAttribute("DifferentClassAssign")]
        [System.Runtime.Serialization.DataMember]
        public Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceRuleDifferentClassAssign> DifferentClassAssign {
            get {
                if (this.differentClassAssignField == null) { this.differentClassAssignField = new Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceRuleDifferentClassAssign>(); OnAfterPropertyChanged("differentClassAssignField", this); }
                return this.differentClassAssignField;
            }
            set {
                if (this.differentClassAssignField == null || !this.differentClassAssignField.Equals(value)) {
                    OnBeforePropertyChanged("DifferentClassAssign", this); this.differentClassAssignField = value;
                    OnAfterPropertyChanged("DifferentClassAssign", this);
                }
            }
        }

        public ElectricalClearanceRuleDifferentClassAssign GetDifferenceSettingAssign(string netName1, string netName2) {
            if (DifferentClassAssign.Count == 0) return null;
            var className1 = GetBelongedClassName(netName1);
            var className2 = GetBelongedClassName(netName2);
            foreach (var item in DifferentClassAssign) {
                if ((item.ClassName1 == className1 && item.ClassName2 == className2) || (item.ClassName1 == className2 && item.ClassName2 == className1)) return item;
            }
            return null;
        }

        public string GetAssignedDifferenceSettingName(string netName1, string netName2) {
            var className1 = GetBelongedClassName(netName1);
            var className2 = GetBelongedClassName(netName2);
            foreach (var item in DifferentClassAssign) {
                if ((item.ClassName1 == className1 && item.ClassName2 == className2) || (item.ClassName1 == className2 && item.ClassName2 == className1)) return item.SettingName;
            }
            return null;
        }

        public long GetMaximumClearance() {
            long result = 0;
            if (this.settingField == null) return result;
            foreach (ElectricalClearanceSetting setting in this.settingField) {
                foreach (var layer_setting in setting.LayerSetting) {
                    foreach (var item in layer_setting.Clearance) {
                        if (result < item.Value) result = item.Value;
                    }
                }
            }
            return result;
        }
    }
}
