namespace Renrano.Data.PCB {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code"),System.Runtime.Serialization.DataContractAttribute(Name="CopperConnectRule", Namespace="http://schemas.vendor.example/2011/pcb"), ProtoBuf.ProtoContract()]
    [Serializable]
    public class CopperConnectRule : AbstractNetClassRule {
        
        private Renrano.Utility.Collection.RaiseEventList<CopperConnectSetting> settingField;

        #region Convert
        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            CopperConnectConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            CopperConnectConverter.Convert(from_ver, this);
        }

        private static class CopperConnectConverter {
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, CopperConnectRule target) {
            }

            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, CopperConnectRule target) {
            }
        }
        #endregion

        [System.Xml.Serialization.XmlElementAttribute("Setting")]
        [System.Runtime.Serialization.DataMember]
        public Renrano.Utility.Collection.RaiseEventList<CopperConnectSetting> Setting {
			get {
                if (this.settingField == null) { this.settingField = new Renrano.Utility.Collection.RaiseEventList<CopperConnectSetting>(); OnAfterPropertyChanged("settingField", this); }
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
			CopperConnectSetting set = new CopperConnectSetting() { Name = "DefaultSetting" };
            set.SetDefaultSetting();
			Setting.Add(set);
		}
    }
}
