namespace Renrano.Data.PCB {
    /// <remarks/>
    /// <summary>
    /// Route routing rule
    /// </summary>
    #pragma warning disable 1591
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteRule", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class RouteRule : AbstractNetClassRule {
        
        private Renrano.Utility.Collection.RaiseEventList<RouteSetting> settingField;
        
        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            RouteConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            RouteConverter.Convert(from_ver, this);
        }

        public override System.Collections.Generic.IEnumerable<AbstractRuleSetting> SharedSettings {
            get {
                foreach (RouteSetting setting in this.Setting) {
                    yield return setting;
                }
            }
        }

        public void SetDefaultSetting() {
            this.Assign.Add(new DRCSettingAssign { ClassName = "DefaultClass", SettingName = "DefaultSetting" });
            RouteSetting defaultSetting = new RouteSetting() {
                Name = "DefaultSetting"
            };
            defaultSetting.SetDefaultSetting();
            this.Setting.Add(defaultSetting);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Setting")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<RouteSetting> Setting {
            get {
                if ((this.settingField == null)) {
                    this.settingField = new Renrano.Utility.Collection.RaiseEventList<RouteSetting>();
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

        private static class RouteConverter {
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, RouteRule target) {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value2, from_ver)) {
                    foreach (RouteSetting contextSetting in target.Setting) {
                        foreach (ViaStack contextViaStack in contextSetting.ViaStacks) {
                            contextViaStack.IsAvailable = true;
                        }
                    }
                }
            }

            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, RouteRule target) {
            }
        }
    }
}
#pragma warning restore 1591
