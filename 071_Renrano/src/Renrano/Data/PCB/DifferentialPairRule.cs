namespace Renrano.Data.PCB
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using Renrano.Utility.Extension;
    using static Renrano.Data.Web.ProjectNode;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cadvendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cadvendor.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="DifferentialPairRule", Namespace="http://schemas.cadvendor.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    public class DifferentialPairRule : AbstractRule {

        private RaiseEventList<DRCSettingAssign> assignField;

        private RaiseEventList<NetPair> pairField;

        private RaiseEventList<DifferentialPairSetting> settingField;

        public void SetDefaultSetting() {
            DifferentialPairSetting setting = new DifferentialPairSetting();
            setting.Name = "DefaultSetting";
            setting.SetDefaultSetting();
            this.Setting.Add(setting);
        }

        public override IEnumerable<AbstractRuleSetting> SharedSettings {
            get {
                foreach (DifferentialPairSetting setting in this.Setting) {
                    yield return setting;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Assign")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<DRCSettingAssign> Assign {
            get {
                if ((this.assignField == null))
                {
                    this.assignField = new RaiseEventList<DRCSettingAssign>();
                    this.OnAfterPropertyChanged("assignField", this);
                }
                return this.assignField;
            }
            set {
                if ((this.assignField == null))
                {
                    this.OnBeforePropertyChanged("Assign", this);
                    this.assignField = value;
                    this.OnAfterPropertyChanged("Assign", this);
                    return;
                }
                if (this.assignField.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Assign", this);
                this.assignField = value;
                this.OnAfterPropertyChanged("Assign", this);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Pair")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<NetPair> Pair {
            get {
                if ((this.pairField == null))
                {
                    this.pairField = new RaiseEventList<NetPair>();
                    this.OnAfterPropertyChanged("pairField", this);
                }
                return this.pairField;
            }
            set {
                if ((this.pairField == null))
                {
                    this.OnBeforePropertyChanged("Pair", this);
                    this.pairField = value;
                    this.OnAfterPropertyChanged("Pair", this);
                    return;
                }
                if (this.pairField.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Pair", this);
                this.pairField = value;
                this.OnAfterPropertyChanged("Pair", this);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Setting")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RaiseEventList<DifferentialPairSetting> Setting {
            get {
                if ((this.settingField == null))
                {
                    this.settingField = new RaiseEventList<DifferentialPairSetting>();
                    this.OnAfterPropertyChanged("settingField", this);
                }
                return this.settingField;
            }
            set {
                if ((this.settingField == null))
                {
                    this.OnBeforePropertyChanged("Setting", this);
                    this.settingField = value;
                    this.OnAfterPropertyChanged("Setting", this);
                    return;
                }
                if (this.settingField.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Setting", this);
                this.settingField = value;
                this.OnAfterPropertyChanged("Setting", this);
            }
        }

        public DRCSettingAssign GetAssign(string netName1, string netName2) {
            string className = GetBelongedPairName(netName1, netName2);
            foreach (var assign in Assign)
            {
                if (assign.ClassName == className)
                    return assign;
            }
            return null;
        }

        public string GetBelongedPairName(string netName1, string netName2) {
            foreach (var pair in this.Pair)
            {
                //ネット名が空白の場合
                if (pair.NetName1.IsEmpty() && pair.NetName2.IsEmpty())
                    //続行
                    continue;
                if (pair.NetName1.IsEmpty() || pair.NetName2.IsEmpty())
                    //続行
                    continue;
                if (pair.NetName1 == netName1 && pair.NetName2 == netName2)
                    return pair.Name;
                if (pair.NetName1 == netName2 && pair.NetName2 == netName1)
                    return pair.Name;
            }
            return string.Empty;
        }

        public long GetMaximumClearance() {
            long maxGap = 0;
            foreach (var setting in Setting)
            {
                foreach (var layerSetting in setting.LayerSetting)
                {
                    if (maxGap < layerSetting.DefaultGap)
                        maxGap = layerSetting.DefaultGap;
                }
            }
            return maxGap;
        }

        public bool ExistAnyPair() {
            return Pair.Any();
        }

        public long? GetDifferencialPairGap(string netName1, string netName2, int layer) {
            foreach (var pair in this.Pair)
            {
                if (pair.NetName1 != netName1 || pair.NetName2 != netName2)
                    if (pair.NetName1 != netName2 || pair.NetName2 != netName1)
                        continue;
                DRCSettingAssign assign = GetAssign(pair.NetName1, pair.NetName2);
                if (assign == null)
                    continue;
                return (FindSetting(assign.SettingName) as DifferentialPairSetting).GetMostAppropriateGap(layer);
            }
            return null;
        }

        public long? GetDifferencialPairGap(string netName, int layer) {
            foreach (var pair in this.Pair)
            {
                if (pair.NetName1 != netName)
                    if (pair.NetName2 != netName)
                        continue;
                DRCSettingAssign assign = GetAssign(pair.NetName1, pair.NetName2);
                if (assign == null)
                    continue;
                return (FindSetting(assign.SettingName) as DifferentialPairSetting).GetMostAppropriateGap(layer);
            }
            return null;
        }
        
        public void Convert(PCBFileIdentifier_Model from_ver) {
            if(Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value2, from_ver))
                SetDefaultSetting();
            if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value19, from_ver))
                foreach (var setting in Setting)
                {
                    setting.IsAutoGap = true;
                    setting.ViaAutoSpacing = true;
                }
        }

        public void Convert(PanelFileIdentifier_Model from_ver) {
            if(Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value2, from_ver))
                SetDefaultSetting();
            if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value4, from_ver))
                foreach (var setting in Setting)
                {
                    setting.IsAutoGap = true;
                    setting.ViaAutoSpacing = true;
                }
        }
    }
}
