using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB
{
    [Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "TearDropRule", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract()]
  public class TearDropRule : AbstractNetClassRule
  {
        private RaiseEventList<TearDropSetting> settingField;

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver)
        {
            TearDropRuleConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver)
        {
            TearDropRuleConverter.Convert(from_ver, this);
        }

        static class TearDropRuleConverter
        {
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, TearDropRule target)
            {
                foreach(TearDropSetting item in target.Setting)
                {
                    item.Convert(from_ver);
                }
            }
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, TearDropRule target)
            {
                foreach (TearDropSetting item in target.Setting)
                {
                    item.Convert(from_ver);
                }
            }
        }
        public override IEnumerable<AbstractRuleSetting> SharedSettings
        {
            get
            {
                foreach (var item in Setting)
                {
                    yield return item;
                }
            }
        }

        public void SetDefaultSetting()
        {
          
            var assign = new DRCSettingAssign();
            assign.ClassName = "DefaultClass";
            assign.SettingName = "DefaultSetting";

            Assign.Add(assign);

            var setting = new TearDropSetting();
            setting.Name = "DefaultSetting";
            setting.SetDefaultSetting();
            Setting.Add(setting);
        }

        [XmlElement("Setting")]
        [DataMember()]
        public RaiseEventList<TearDropSetting> Setting
        {
            get
            {
                if ((settingField is null))
                {
                    settingField = new RaiseEventList<TearDropSetting>();
                    OnAfterPropertyChanged("settingField", this);
                }
                return this.settingField;
            }
            set
            {
                if ((this.settingField is null) || (this.settingField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("Setting", this);
                    this.settingField = value;
                    OnAfterPropertyChanged("Setting", this);
                }
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "TearDropSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract()]
    public class TearDropSetting : AbstractRuleSetting
    {
        private RaiseEventList<TearDropSettingLayerSetting> layerSettingField;

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver)
        {
            TearDropSettingConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver)
        {
            TearDropSettingConverter.Convert(from_ver, this);
        }
    


        static class TearDropSettingConverter
        {
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, TearDropSetting target)
            {
                foreach (TearDropSettingLayerSetting item in target.LayerSetting)
                {
                    item.Convert(from_ver);
                }
            }
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, TearDropSetting target)
            {
                foreach (TearDropSettingLayerSetting item in target.LayerSetting)
                {
                    item.Convert(from_ver);
                }
            }
        }

        public override IEnumerable<AbstractStratifiedSetting> SharedLayerSettings
        {
            get
            {
                foreach (var item in LayerSetting)
                {
                    yield return item;
                }
            }
        }

        public override void SetDefaultSetting()
        {
            var common = new TearDropSettingLayerSetting();
            common.Layer = -1;
            common.SetDefaultSetting();
            this.LayerSetting.Add(common);
        }

        [XmlElement("LayerSetting")]
        [DataMember()]
        public RaiseEventList<TearDropSettingLayerSetting> LayerSetting
        {
            get
            {
                if((layerSettingField is null))
                {
                    layerSettingField = new RaiseEventList<TearDropSettingLayerSetting>();
                    OnAfterPropertyChanged("layerSettingField", this);
                }
                return this.layerSettingField;
            }
            set
            {
                if ((this.layerSettingField is null) || (this.layerSettingField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("LayerSetting", this);
                    this.layerSettingField = value;
                    OnAfterPropertyChanged("LayerSetting", this);
                }
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "TearDropSettingLayerSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract()]
  public class TearDropSettingLayerSetting : AbstractStratifiedSetting
  {
        private TearDropSettingParticle padField;

        private TearDropSettingParticle viaField;

        private TearDropSettingParticle sMDField;

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver)
        {
            TearDropSettingLayerSettingConverter.Convert(from_ver, this);
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver)
        {
            TearDropSettingLayerSettingConverter.Convert(from_ver, this);
        }

        static class TearDropSettingLayerSettingConverter
        {
            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, TearDropSettingLayerSetting target)
            {
                target.SMD.Convert(from_ver);
                target.Pad.Convert(from_ver);
                target.Via.Convert(from_ver);
            }
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, TearDropSettingLayerSetting target)
            {
                target.SMD.Convert(from_ver);
                target.Pad.Convert(from_ver);
                target.Via.Convert(from_ver);
            }
        }

        public override void SetDefaultSetting()
        {
            base.SetDefaultSetting();
        }

        [DataMember()]
    public TearDropSettingParticle Pad
    {
      get
      {
        if ((padField is null))
        {
          padField = new TearDropSettingParticle();
          OnAfterPropertyChanged("padField", this);
        }
        return this.padField;
      }
      set
      {
        if ((this.padField is null) || (this.padField.Equals(value) != true))
        {
        OnBeforePropertyChanged("Pad", this);
          this.padField = value;
        OnAfterPropertyChanged("Pad", this);
        }
      }
    }
    
    [DataMember()]
    public TearDropSettingParticle Via
    {
      get
      {
        if ((viaField is null))
        {
          viaField = new TearDropSettingParticle();
          OnAfterPropertyChanged("viaField", this);
        }
        return this.viaField;
      }
      set
      {
        if ((this.viaField is null) || (this.viaField.Equals(value) != true))
        {
        OnBeforePropertyChanged("Via", this);
          this.viaField = value;
        OnAfterPropertyChanged("Via", this);
        }
      }
    }
    
    [DataMember()]
    public TearDropSettingParticle SMD
    {
      get
      {
        if ((sMDField is null))
        {
          sMDField = new TearDropSettingParticle();
          OnAfterPropertyChanged("sMDField", this);
        }
        return this.sMDField;
      }
      set
      {
        if ((this.sMDField is null) || (this.sMDField.Equals(value) != true))
        {
        OnBeforePropertyChanged("SMD", this);
          this.sMDField = value;
        OnAfterPropertyChanged("SMD", this);
        }
      }
    }

        public TearDropSettingParticle GetParticle(int layer, AbstractData obj)
        {
            TearDropSettingParticle result = null;
            if (!(obj is PadStack)) return null;
            if(obj.GetLayerLength().IsSMD)
            {
                result = SMD;
            }
            else if(obj.ItemType == Renrano.Type.PCBItemType.PadStack)
            {
                result = Pad;
            }
            else if(obj.ItemType == Renrano.Type.PCBItemType.ViaStack)
            {
                result = Via;
            }
            else
            {
                return null;
            }
            return result;
        }
    }
}
