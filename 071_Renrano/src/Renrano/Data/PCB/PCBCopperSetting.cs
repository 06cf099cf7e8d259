namespace Renrano.Data.PCB {
    #pragma warning disable
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="PCBCopperSetting", Namespace="http://schemas.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBCopperSetting : Entity {
        private bool toDeleteUnconnectedPlaneAutomaticallyField = false;
        
        private bool isShowDeleteUnconnectedPlaneDialogField = true;
        
        private bool isDeleteAllUnconnectedCopperOnRecalcField = true;

        public void SetDefaultSetting() {
            this.ToDeleteUnconnectedPlaneAutomatically = false;
            this.IsShowDeleteUnconnectedPlaneDialog = true;
            this.IsDeleteAllUnconnectedCopperOnRecalc = true;
        }

        public void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver) {
            CopperSettingConverter.Convert(from_ver, this);
        }

        public void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver) {
            CopperSettingConverter.Convert(from_ver, this);
        }

        [System.Runtime.Serialization.DataMember()]
        public bool ToDeleteUnconnectedPlaneAutomatically {
            get {
                return this.toDeleteUnconnectedPlaneAutomaticallyField;
            }
            set {
                if ((this.toDeleteUnconnectedPlaneAutomaticallyField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ToDeleteUnconnectedPlaneAutomatically", this);
                    this.toDeleteUnconnectedPlaneAutomaticallyField = value;
                    this.OnAfterPropertyChanged("ToDeleteUnconnectedPlaneAutomatically", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public bool IsShowDeleteUnconnectedPlaneDialog {
            get {
                return this.isShowDeleteUnconnectedPlaneDialogField;
            }
            set {
                if ((this.isShowDeleteUnconnectedPlaneDialogField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsShowDeleteUnconnectedPlaneDialog", this);
                    this.isShowDeleteUnconnectedPlaneDialogField = value;
                    this.OnAfterPropertyChanged("IsShowDeleteUnconnectedPlaneDialog", this);
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember()]
        public bool IsDeleteAllUnconnectedCopperOnRecalc {
            get {
                return this.isDeleteAllUnconnectedCopperOnRecalcField;
            }
            set {
                if ((this.isDeleteAllUnconnectedCopperOnRecalcField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsDeleteAllUnconnectedCopperOnRecalc", this);
                    this.isDeleteAllUnconnectedCopperOnRecalcField = value;
                    this.OnAfterPropertyChanged("IsDeleteAllUnconnectedCopperOnRecalc", this);
                }
            }
        }

        private static class CopperSettingConverter {
            public static void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, PCBCopperSetting target) {
                if (Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value13, from_ver)) {
                    ApplyDefaults(target, Web.Environment.ElementsType.Panel);
                }
            }

            public static void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, PCBCopperSetting target) {
                if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value31, from_ver)) {
                    ApplyDefaults(target, Web.Environment.ElementsType.PCB);
                }
            }

            private static void ApplyDefaults(PCBCopperSetting target, Web.Environment.ElementsType elements_type) {
                PCBEnvironment pCBEnvironment = new PCBEnvironment();
                Web.Environment defaultEnvironment = Web.Environment.CreateDefault(elements_type);

                if (defaultEnvironment != null) {
                    Web.Environment.SetValue(pCBEnvironment, defaultEnvironment);
                }
                else {
                    pCBEnvironment.PCBCopperSetting.SetDefaultSetting();
                }

                target.ToDeleteUnconnectedPlaneAutomatically = pCBEnvironment.PCBCopperSetting.ToDeleteUnconnectedPlaneAutomatically;
                target.IsShowDeleteUnconnectedPlaneDialog = pCBEnvironment.PCBCopperSetting.IsShowDeleteUnconnectedPlaneDialog;
                target.IsDeleteAllUnconnectedCopperOnRecalc = pCBEnvironment.PCBCopperSetting.IsDeleteAllUnconnectedCopperOnRecalc;
            }
        }
    }
}
