namespace Renrano.Data.PCB {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteLengthRule", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [global::ProtoBuf.ProtoContractAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RouteLengthRule : AbstractNetClassRule {
        
        private Renrano.Utility.Collection.RaiseEventList<RouteLengthSetting> settingField;
        
        public void SetDefaultSetting() {
            this.Assign.Add(new DRCSettingAssign() {
                        ClassName = "DefaultClass",
                        SettingName = "DefaultSetting"
                    });
            RouteLengthSetting NewSetting = new RouteLengthSetting();
            NewSetting.Name = "DefaultSetting";
            NewSetting.SetDefaultSetting();
            this.Setting.Add(NewSetting);
        }
        /// <summary>
        /// Convert files from previous version to current version.
        /// </summary>
        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            RouteLengthRule.ModelConverter.Convert(from_ver, this);
        }
        /// <summary>
        /// Convert files from previous version to current version.
        /// </summary>
        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            RouteLengthRule.ModelConverter.Convert(from_ver, this);
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Setting")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<RouteLengthSetting> Setting {
            get {
                if ((this.settingField == null)) {
                    this.settingField = new Renrano.Utility.Collection.RaiseEventList<RouteLengthSetting>();
                    this.OnAfterPropertyChanged("settingField", this);
                }
                return this.settingField;
            }
            set {
                if ((this.settingField == null)) {
                    this.OnBeforePropertyChanged("Setting", this);
                    this.settingField = value;
                    this.OnAfterPropertyChanged("Setting", this);
                    return;
                }
                if (this.settingField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Setting", this);
                this.settingField = value;
                this.OnAfterPropertyChanged("Setting", this);
            }
        }
        
        public override System.Collections.Generic.IEnumerable<AbstractRuleSetting> SharedSettings {
            get {
                foreach (var setting in this.Setting)
                    yield return setting;
            }
        }
        
        private static class ModelConverter {
            
            /// <summary>
            /// Convert files from previous version to current version.
            /// </summary>
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, RouteLengthRule target) {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value2, from_ver)) {
                    target.SetDefaultSetting();
                }
            }
            
            /// <summary>
            /// Convert files from previous version to current version.
            /// </summary>
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, RouteLengthRule target) {
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RouteLengthSetting", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [global::ProtoBuf.ProtoContractAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RouteLengthSetting : AbstractRuleSetting {
        
        private bool enableDefaultLengthField;
        
        private bool enableLengthCheckField;
        
        private long defaultLengthField;
        
        private long toleranceField;
        
        public override void SetDefaultSetting() {
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableDefaultLength {
            get {
                return this.enableDefaultLengthField;
            }
            set {
                if ((this.enableDefaultLengthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EnableDefaultLength", this);
                    this.enableDefaultLengthField = value;
                    this.OnAfterPropertyChanged("EnableDefaultLength", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableLengthCheck {
            get {
                return this.enableLengthCheckField;
            }
            set {
                if ((this.enableLengthCheckField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("EnableLengthCheck", this);
                    this.enableLengthCheckField = value;
                    this.OnAfterPropertyChanged("EnableLengthCheck", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DefaultLength {
            get {
                return this.defaultLengthField;
            }
            set {
                if ((this.defaultLengthField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("DefaultLength", this);
                    this.defaultLengthField = value;
                    this.OnAfterPropertyChanged("DefaultLength", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Tolerance {
            get {
                return this.toleranceField;
            }
            set {
                if ((this.toleranceField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Tolerance", this);
                    this.toleranceField = value;
                    this.OnAfterPropertyChanged("Tolerance", this);
                }
            }
        }
        
        public long DesiredLength {
            get {
                return DefaultLength;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<AbstractStratifiedSetting> SharedLayerSettings {
            get {
                return new AbstractStratifiedSetting[] {};
            }
        }
        
        public RouteLengthSetting() {
            this.defaultLengthField = ((long)(100000000000));
            this.toleranceField = ((long)(500000000));
        }
    }
}
