//
// このソース コードは xsd2code.exe によって自動生成されました。 Version=20.4.4152.21898。
//
namespace Renrano.Data.PCB {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using ProtoBuf;
    using Renrano.Utility.Collection;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DifferentialPairSetting", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract()]
    public class DifferentialPairSetting : AbstractRuleSetting
    {
        
        private RaiseEventList<DifferentialPairSettingLayerSetting> layerSettingField;
        
        private long gapField;
        
        private bool isAutoGapField;
        
        private RaiseEventList<long> gapHistoryField;
        
        private bool viaAutoSpacingField;
        
        private bool enableDefaultLengthField;
        
        private bool enableLengthCheckField;
        
        private long defaultLengthField;
        
        private long toleranceField;
        
        public DifferentialPairSetting() {
            this.gapField = ((long)(254000000));
            this.isAutoGapField = true;
            this.viaAutoSpacingField = true;
            this.defaultLengthField = ((long)(100000000000));
            this.toleranceField = ((long)(500000000));
        }
        
        [XmlElementAttribute("LayerSetting")]
        [DataMember()]
        public RaiseEventList<DifferentialPairSettingLayerSetting> LayerSetting {
            get {
                if ((this.layerSettingField == null)) {
                    this.layerSettingField = new RaiseEventList<DifferentialPairSettingLayerSetting>();
                    OnAfterPropertyChanged("layerSettingField", this);
                }
                return this.layerSettingField;
            }
            set {
                if (((this.layerSettingField == null) || (this.layerSettingField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("LayerSetting", this);
                    this.layerSettingField = value;
                    this.OnAfterPropertyChanged("LayerSetting", this);
                }
            }
        }
        
        [DataMember()]
        public long Gap {
            get {
                return this.gapField;
            }
            set {
                if ((this.gapField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Gap", this);
                    this.gapField = value;
                    this.OnAfterPropertyChanged("Gap", this);
                }
            }
        }
        
        [DataMember()]
        public bool IsAutoGap {
            get {
                return this.isAutoGapField;
            }
            set {
                if ((this.isAutoGapField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("IsAutoGap", this);
                    this.isAutoGapField = value;
                    this.OnAfterPropertyChanged("IsAutoGap", this);
                }
            }
        }
        
        [XmlElementAttribute("GapHistory")]
        [DataMember()]
        public RaiseEventList<long> GapHistory {
            get {
                if ((this.gapHistoryField == null)) {
                    this.gapHistoryField = new RaiseEventList<long>();
                    OnAfterPropertyChanged("gapHistoryField", this);
                }
                return this.gapHistoryField;
            }
            set {
                if (((this.gapHistoryField == null) || (this.gapHistoryField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("GapHistory", this);
                    this.gapHistoryField = value;
                    this.OnAfterPropertyChanged("GapHistory", this);
                }
            }
        }
        
        [DataMember()]
        public bool ViaAutoSpacing {
            get {
                return this.viaAutoSpacingField;
            }
            set {
                if ((this.viaAutoSpacingField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("ViaAutoSpacing", this);
                    this.viaAutoSpacingField = value;
                    this.OnAfterPropertyChanged("ViaAutoSpacing", this);
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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

        public override void SetDefaultSetting()
        {
            var defaultSetting = new DifferentialPairSettingLayerSetting();
            defaultSetting.Layer = -1;
            defaultSetting.SetDefaultSetting();
            this.LayerSetting.Add(defaultSetting);
        }

        /// <summary>
        /// 指定したレイヤー番号に最も合ったギャップを取得します
        /// </summary>
        /// <param name="layer">レイヤー番号</param>
        /// <returns>指定したレイヤー番号に最も合ったギャップ</returns>
        public long GetMostAppropriateGap(int layer)
        {
            long layerDefaultGap = 0;
            foreach (var layerSetting in LayerSetting)
            {
                if (layerSetting.Layer == layer)
                    return layerSetting.DefaultGap;
                else if (layerSetting.Layer == -1)
                    layerDefaultGap = layerSetting.DefaultGap;
            }
            return layerDefaultGap;
        }

        /// <summary>
        /// 差動ペアのギャップを取得します
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="setting">レイヤー設定</param>
        public long GetGap(IPCBDataCoreInfo window, DifferentialPairSettingLayerSetting setting)
        {
            var differentialPairSetting = window.Environment.TempEnv?.DifferentialPairSetting;
            if (differentialPairSetting == null) return setting.DefaultGap;

            if (differentialPairSetting.IsAutoGap) return setting.DefaultGap;
            return differentialPairSetting.Gap;
        }

        public void SetGap(IPCBDataCoreInfo window, long gap)
        {
            if (gap == 0)
            {
                var layerSetting = FindLayerSetting(window.Environment.LayerSetting.CurrentLayerNo) as DifferentialPairSettingLayerSetting;
                if (layerSetting == null)
                {
                    var defaultSetting = window.Environment.DesignRule.DifferentialPair.GetDefaultSetting() as DifferentialPairSetting;
                    if (defaultSetting != null)
                        gap = defaultSetting.Gap;
                }
                else
                    gap = layerSetting.DefaultGap;
            }
            Gap = gap;
        }

        public override IEnumerable<AbstractStratifiedSetting> SharedLayerSettings
        {
            get
            {
                foreach (var setting in LayerSetting)
                    yield return setting;
            }
        }
    }
}



namespace Renrano.Data.PCB
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using Renrano.Data.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
[SerializableAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
[XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
[ProtoContract()]
[System.Runtime.Serialization.DataContractAttribute(Name = "DRCSettingAssign", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
public class DRCSettingAssign : Entity, IDesignRuleAssign {
    
    private string classNameField;
    
    private string settingNameField;
    
    private AreaSettings areaSettingsField;
    
    public DRCSettingAssign() {
        this.settingNameField = "DefaultSetting";
    }
    
    [DataMember()]
    public string ClassName {
        get {
            return this.classNameField;
        }
        set {
            if (((this.classNameField == null) || (this.classNameField.Equals(value) != true))) {
                this.OnBeforePropertyChanged("ClassName", this);
                this.classNameField = value;
                this.OnAfterPropertyChanged("ClassName", this);
            }
        }
    }
    
    [DataMember()]
    public string SettingName {
        get {
            return this.settingNameField;
        }
        set {
            if (((this.settingNameField == null) || (this.settingNameField.Equals(value) != true))) {
                this.OnBeforePropertyChanged("SettingName", this);
                this.settingNameField = value;
                this.OnAfterPropertyChanged("SettingName", this);
            }
        }
    }
    
    [DataMember()]
    public AreaSettings AreaSettings {
        get {
            if ((this.areaSettingsField == null)) {
                this.areaSettingsField = new AreaSettings();
                OnAfterPropertyChanged("areaSettingsField", this);
            }
            return this.areaSettingsField;
        }
        set {
            if (((this.areaSettingsField == null) || (this.areaSettingsField.Equals(value) != true))) {
                this.OnBeforePropertyChanged("AreaSettings", this);
                this.areaSettingsField = value;
                this.OnAfterPropertyChanged("AreaSettings", this);
            }
        }
    }

    protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
    {
        base.OnAfterPropertyChanged(propertyName, sender);
        if (propertyName == nameof(areaSettingsField) || propertyName == nameof(AreaSettings))
            AreaSettings.PropertyChanged += DesignRuleAssign_PropertyChanged;
    }

        private void DesignRuleAssign_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        OnPropertyChanged(e.PropertyName);
    }
}
}


namespace Renrano.Data.PCB
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using Renrano.Data.Interface;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
[SerializableAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011/pcb")]
[ProtoContract()]
[System.Runtime.Serialization.DataContractAttribute(Name="ElectricalClearanceRuleDifferentClassAssign", Namespace="http://schemas.zaldarel.com/2011/pcb")]
public class ElectricalClearanceRuleDifferentClassAssign : EntityBase, System.ComponentModel.INotifyPropertyChanged, IDesignRuleAssign {
    
    private string className1Field;
    
    private string className2Field;
    
    private string settingNameField;
    
    private AreaSettings areaSettingsField;
    
    public ElectricalClearanceRuleDifferentClassAssign() {
        this.settingNameField = "DefaultSetting";
    }
    
    [DataMember()]
    public string ClassName1 {
        get {
            return this.className1Field;
        }
        set {
            if (((this.className1Field == null) || (this.className1Field.Equals(value) != true))) {
                this.OnBeforePropertyChanged("ClassName1", this);
                this.className1Field = value;
                this.OnAfterPropertyChanged("ClassName1", this);
            }
        }
    }
    
    [DataMember()]
    public string ClassName2 {
        get {
            return this.className2Field;
        }
        set {
            if (((this.className2Field == null) || (this.className2Field.Equals(value) != true))) {
                this.OnBeforePropertyChanged("ClassName2", this);
                this.className2Field = value;
                this.OnAfterPropertyChanged("ClassName2", this);
            }
        }
    }
    
    [DataMember()]
    public string SettingName {
        get {
            return this.settingNameField;
        }
        set {
            if (((this.settingNameField == null) || (this.settingNameField.Equals(value) != true))) {
                this.OnBeforePropertyChanged("SettingName", this);
                this.settingNameField = value;
                this.OnAfterPropertyChanged("SettingName", this);
            }
        }
    }
    
    [DataMember()]
    public AreaSettings AreaSettings {
        get {
            if ((this.areaSettingsField == null)) {
                this.areaSettingsField = new AreaSettings();
                OnAfterPropertyChanged("areaSettingsField", this);
            }
            return this.areaSettingsField;
        }
        set {
            if (((this.areaSettingsField == null) || (this.areaSettingsField.Equals(value) != true))) {
                this.OnBeforePropertyChanged("AreaSettings", this);
                this.areaSettingsField = value;
                this.OnAfterPropertyChanged("AreaSettings", this);
            }
        }
    }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
    {
        if (this.PropertyChanged != null)
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
    {
        base.OnAfterPropertyChanged(propertyName, sender);
        switch (propertyName)
        {
            case nameof(areaSettingsField):
            case nameof(AreaSettings):
                AreaSettings.PropertyChanged += DesignRuleAssign_PropertyChanged;
                break;
            case nameof(SettingName):
                OnPropertyChanged(propertyName);
                break;
        }
    }

        private void DesignRuleAssign_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        OnPropertyChanged(e.PropertyName);
    }
}
}
