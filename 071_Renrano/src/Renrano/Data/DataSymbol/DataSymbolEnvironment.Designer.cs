namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// 資料符號環境
    /// </summary>
    public class DataSymbolEnvironment {
        
        private static DataSymbolEnvironment shareField;
        
        private Renrano.Data.Serialize.Config.DataSymbolGlobalSettingsConfig dataSymbolGlobalSettingsField;
        
        private Renrano.Data.Serialize.Config.DataSymbolLayersConfig dataSymbolLayersSettingsField;
        
        private Renrano.Data.Serialize.Config.DataSymbolFiducialsConfig dataSymbolFiducialsSettingsField;
        
        private Renrano.Data.Serialize.Config.DataSymbolSMDSettingsConfig dataSymbolSMDSettingsField;
        
        private Renrano.Data.Serialize.Config.DataSymbolPTHSettingsConfig dataSymbolPTHSettingsField;
        
        private Renrano.Data.Serialize.Config.DataSymbolCONSettingsConfig dataSymbolCONSettingsField;
        
        #region Share [Property]
        [IgnoreWriteDataMember]
        public static DataSymbolEnvironment Share {
            get {
                return DataSymbolEnvironment.shareField;
            }
            set {
                DataSymbolEnvironment.shareField = value;
            }
        }
        #endregion
        
        static DataSymbolEnvironment() {
            Share = DataSymbolEnvironment.GetCurrent();
        }
        
        public DataSymbolEnvironment() {
        }
        
        #region DataSymbolGlobalSettings [Property]
        public Renrano.Data.Serialize.Config.DataSymbolGlobalSettingsConfig DataSymbolGlobalSettings {
            get {
                return this.dataSymbolGlobalSettingsField;
            }
            set {
                this.dataSymbolGlobalSettingsField = value;
            }
        }
        #endregion
        
        #region DataSymbolLayersSettings [Property]
        public Renrano.Data.Serialize.Config.DataSymbolLayersConfig DataSymbolLayersSettings {
            get {
                return this.dataSymbolLayersSettingsField;
            }
            set {
                this.dataSymbolLayersSettingsField = value;
            }
        }
        #endregion
        
        #region DataSymbolFiducialsSettings [Property]
        public Renrano.Data.Serialize.Config.DataSymbolFiducialsConfig DataSymbolFiducialsSettings {
            get {
                return this.dataSymbolFiducialsSettingsField;
            }
            set {
                this.dataSymbolFiducialsSettingsField = value;
            }
        }
        #endregion
        
        #region DataSymbolSMDSettings [Property]
        public Renrano.Data.Serialize.Config.DataSymbolSMDSettingsConfig DataSymbolSMDSettings {
            get {
                return this.dataSymbolSMDSettingsField;
            }
            set {
                this.dataSymbolSMDSettingsField = value;
            }
        }
        #endregion
        
        #region DataSymbolPTHSettings [Property]
        public Renrano.Data.Serialize.Config.DataSymbolPTHSettingsConfig DataSymbolPTHSettings {
            get {
                return this.dataSymbolPTHSettingsField;
            }
            set {
                this.dataSymbolPTHSettingsField = value;
            }
        }
        #endregion
        
        #region DataSymbolCONSettings [Property]
        public Renrano.Data.Serialize.Config.DataSymbolCONSettingsConfig DataSymbolCONSettings {
            get {
                return this.dataSymbolCONSettingsField;
            }
            set {
                this.dataSymbolCONSettingsField = value;
            }
        }
        #endregion
        
        public static DataSymbolEnvironment GetCurrent() {
            Renrano.Data.Web.Environment environment = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.IPCFootPrint);
            if ((environment == null)) {
                return DataSymbolEnvironment.GetDefault();
            }
            DataSymbolEnvironment current = DataSymbolEnvironment.GetDefault();
            Renrano.Data.Web.Environment.SetValue(current, environment);
            return current;
        }
        
        public static DataSymbolEnvironment GetDefault() {
            return new DataSymbolEnvironment() {
                DataSymbolGlobalSettings = Renrano.Data.Serialize.Config.DataSymbolGlobalSettingsConfig.GetDefault(),
                DataSymbolLayersSettings = Renrano.Data.Serialize.Config.DataSymbolLayersConfig.GetDefault(),
                DataSymbolFiducialsSettings = Renrano.Data.Serialize.Config.DataSymbolFiducialsConfig.GetDefault(),
                DataSymbolSMDSettings = Renrano.Data.Serialize.Config.DataSymbolSMDSettingsConfig.GetDefault(),
                DataSymbolPTHSettings = Renrano.Data.Serialize.Config.DataSymbolPTHSettingsConfig.GetDefault(),
                DataSymbolCONSettings = Renrano.Data.Serialize.Config.DataSymbolCONSettingsConfig.GetDefault()
            };
        }

    }
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DataSymbol.Drafting))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DataSymbol.Drafting))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DataSymbol.Size))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DataSymbol.Size))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DataSymbol.Spec))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DataSymbol.Spec))]
    [System.Xml.Serialization.XmlInclude(typeof(Renrano.Data.DataSymbol.Rules))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.DataSymbol.Rules))]
    [System.Xml.Serialization.XmlType(Namespace="http://schemas.ipc.vendor.example/2011")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://schemas.ipc.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigEntity", Namespace="http://schema.vendor.example/2011")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public class ConfigEntity : EntityBase, System.ComponentModel.INotifyPropertyChanged {
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler1;
                System.ComponentModel.PropertyChangedEventHandler handler2 = this.PropertyChangedEvent;
                do {
                    handler1 = handler2;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler1, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler1);
                }
                while ((handler2 != handler1));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler1;
                System.ComponentModel.PropertyChangedEventHandler handler2 = this.PropertyChangedEvent;
                do {
                    handler1 = handler2;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler1, value)));
                    handler2 = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler1);
                }
                while ((handler2 != handler1));
            }
        }
        
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChangedEvent;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        protected void OnPropertyChanged(string propertyName) {
            this.OnAfterPropertyChanged(propertyName, this);
        }
        
        public ConfigEntity() {
        }
    }
    
    /// <summary>
    /// 設計圖層繪製屬性
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="Drafting", Namespace="http://schema.vendor.example/2011")]
    public class Drafting : ConfigEntity {
        
        private string settingTypeField;
        
        private double silkLnField;
        
        private Renrano.Data.DataSymbol.Size silkTxtField;
        
        private string silkMapField;
        
        private double silkRndField;
        
        private double asyLnField;
        
        private Renrano.Data.DataSymbol.Size assyTxtField;
        
        private string assyMapField;
        
        private double assyRndField;
        
        private double smaskTField;
        
        private double pmaskTField;
        
        private double cyLnField;
        
        private double cyRndField;
        
        private bool xonCYField;
        
        private double bdyOtlField;
        
        public Drafting() {
        }
        
        #region Overrides of SettingType [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SettingType {
            get {
                return this.settingTypeField;
            }
            set {
                if ((this.settingTypeField != null)) {
                    if (this.settingTypeField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SettingType", this);
                this.settingTypeField = value;
                this.OnAfterPropertyChanged("SettingType", this);
            }
        }
        #endregion
        
        #region Overrides of SilkLn [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double SilkLn {
            get {
                return this.silkLnField;
            }
            set {
                if (this.silkLnField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("SilkLn", this);
                this.silkLnField = value;
                this.OnAfterPropertyChanged("SilkLn", this);
            }
        }
        #endregion
        
        #region Overrides of SilkTxt [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Renrano.Data.DataSymbol.Size SilkTxt {
            get {
                if ((this.silkTxtField == null)) {
                    this.silkTxtField = new Size();
                    this.OnAfterPropertyChanged("silkTxtField", this);
                }
                return this.silkTxtField;
            }
            set {
                if ((this.silkTxtField != null)) {
                    if (this.silkTxtField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SilkTxt", this);
                this.silkTxtField = value;
                this.OnAfterPropertyChanged("SilkTxt", this);
            }
        }
        #endregion
        
        #region Overrides of SilkMap [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SilkMap {
            get {
                return this.silkMapField;
            }
            set {
                if ((this.silkMapField != null)) {
                    if (this.silkMapField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SilkMap", this);
                this.silkMapField = value;
                this.OnAfterPropertyChanged("SilkMap", this);
            }
        }
        #endregion
        
        #region Overrides of SilkRnd [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double SilkRnd {
            get {
                return this.silkRndField;
            }
            set {
                if (this.silkRndField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("SilkRnd", this);
                this.silkRndField = value;
                this.OnAfterPropertyChanged("SilkRnd", this);
            }
        }
        #endregion
        
        #region Overrides of AsyLn [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double AsyLn {
            get {
                return this.asyLnField;
            }
            set {
                if (this.asyLnField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("AsyLn", this);
                this.asyLnField = value;
                this.OnAfterPropertyChanged("AsyLn", this);
            }
        }
        #endregion
        
        #region Overrides of AssyTxt [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Renrano.Data.DataSymbol.Size AssyTxt {
            get {
                if ((this.assyTxtField == null)) {
                    this.assyTxtField = new Size();
                    this.OnAfterPropertyChanged("assyTxtField", this);
                }
                return this.assyTxtField;
            }
            set {
                if ((this.assyTxtField != null)) {
                    if (this.assyTxtField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("AssyTxt", this);
                this.assyTxtField = value;
                this.OnAfterPropertyChanged("AssyTxt", this);
            }
        }
        #endregion
        
        #region Overrides of AssyMap [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string AssyMap {
            get {
                return this.assyMapField;
            }
            set {
                if ((this.assyMapField != null)) {
                    if (this.assyMapField.Equals(value)) {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("AssyMap", this);
                this.assyMapField = value;
                this.OnAfterPropertyChanged("AssyMap", this);
            }
        }
        #endregion
        
        #region Overrides of AssyRnd [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double AssyRnd {
            get {
                return this.assyRndField;
            }
            set {
                if (this.assyRndField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("AssyRnd", this);
                this.assyRndField = value;
                this.OnAfterPropertyChanged("AssyRnd", this);
            }
        }
        #endregion
        
        #region Overrides of SmaskT [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double SmaskT {
            get {
                return this.smaskTField;
            }
            set {
                if (this.smaskTField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("SmaskT", this);
                this.smaskTField = value;
                this.OnAfterPropertyChanged("SmaskT", this);
            }
        }
        #endregion
        
        #region Overrides of PmaskT [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double PmaskT {
            get {
                return this.pmaskTField;
            }
            set {
                if (this.pmaskTField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("PmaskT", this);
                this.pmaskTField = value;
                this.OnAfterPropertyChanged("PmaskT", this);
            }
        }
        #endregion
        
        #region Overrides of CyLn [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double CyLn {
            get {
                return this.cyLnField;
            }
            set {
                if (this.cyLnField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("CyLn", this);
                this.cyLnField = value;
                this.OnAfterPropertyChanged("CyLn", this);
            }
        }
        #endregion
        
        #region Overrides of CyRnd [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double CyRnd {
            get {
                return this.cyRndField;
            }
            set {
                if (this.cyRndField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("CyRnd", this);
                this.cyRndField = value;
                this.OnAfterPropertyChanged("CyRnd", this);
            }
        }
        #endregion
        
        #region Overrides of XonCY [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool XonCY {
            get {
                return this.xonCYField;
            }
            set {
                if (this.xonCYField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("XonCY", this);
                this.xonCYField = value;
                this.OnAfterPropertyChanged("XonCY", this);
            }
        }
        #endregion
        
        #region Overrides of BdyOtl [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double BdyOtl {
            get {
                return this.bdyOtlField;
            }
            set {
                if (this.bdyOtlField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("BdyOtl", this);
                this.bdyOtlField = value;
                this.OnAfterPropertyChanged("BdyOtl", this);
            }
        }
        #endregion
        
        #region SettingType [Property].SettingTypeWrap [Wrap]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Renrano.Type.DataSymbolSettingType SettingTypeWrap {
            get {
                if (((this.SettingType != null) 
                            && Renrano.Type.DataSymbolSettingType.Dictionary.ContainsKey(this.SettingType))) {
                    return Renrano.Type.DataSymbolSettingType.Dictionary[this.SettingType];
                }
                return Renrano.Type.DataSymbolSettingType.DEFAULT;
            }
            set {
                this.SettingType = value.ToString();
            }
        }
        #endregion

        #region SilkMap [Property].SilkMapWrap [Wrap]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Renrano.Type.DegreeLevel SilkMapWrap {
            get {
                if (((this.SilkMap != null) 
                            && Renrano.Type.DegreeLevel.Dictionary.ContainsKey(this.SilkMap))) {
                    return Renrano.Type.DegreeLevel.Dictionary[this.SilkMap];
                }
                return Renrano.Type.DegreeLevel.Nom;
            }
            set {
                this.SilkMap = value.ToString();
            }
        }
        #endregion

        #region AssyMap [Property].AssyMapWrap [Wrap]
        [ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Renrano.Type.DegreeLevel AssyMapWrap {
            get {
                if (((this.AssyMap != null) 
                            && Renrano.Type.DegreeLevel.Dictionary.ContainsKey(this.AssyMap))) {
                    return Renrano.Type.DegreeLevel.Dictionary[this.AssyMap];
                }
                return Renrano.Type.DegreeLevel.Nom;
            }
            set {
                this.AssyMap = value.ToString();
            }
        }
        #endregion
        
        public Drafting(Renrano.Type.DataSymbolSettingType type) {
            this.SettingTypeWrap = type;
        }
    }
    
    /// <summary>
    /// 符號尺寸
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="Size", Namespace="http://schema.vendor.example/2011")]
    public class Size : ConfigEntity {
        
        private double hField;
        
        private double wField;
        
        private double halfHField;
        
        private double halfWField;
        
        private double ratioField;
        
        private double hmaxField;
        
        private double hminField;
        
        private double wmaxField;
        
        private double wminField;
        
        #region Overrides of H [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double H {
            get {
                return this.hField;
            }
            set {
                if (this.hField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("H", this);
                this.hField = value;
                this.OnAfterPropertyChanged("H", this);
            }
        }
        #endregion
        
        #region Overrides of W [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double W {
            get {
                return this.wField;
            }
            set {
                if (this.wField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("W", this);
                this.wField = value;
                this.OnAfterPropertyChanged("W", this);
            }
        }
        #endregion
        
        #region Overrides of halfH [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double halfH {
            get {
                return this.halfHField;
            }
            set {
                if (this.halfHField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("halfH", this);
                this.halfHField = value;
                this.OnAfterPropertyChanged("halfH", this);
            }
        }
        #endregion
        
        #region Overrides of halfW [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double halfW {
            get {
                return this.halfWField;
            }
            set {
                if (this.halfWField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("halfW", this);
                this.halfWField = value;
                this.OnAfterPropertyChanged("halfW", this);
            }
        }
        #endregion
        
        #region Overrides of Ratio [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double Ratio {
            get {
                return this.ratioField;
            }
            set {
                if (this.ratioField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Ratio", this);
                this.ratioField = value;
                this.OnAfterPropertyChanged("Ratio", this);
            }
        }
        #endregion
        
        #region Overrides of Hmax [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double Hmax {
            get {
                return this.hmaxField;
            }
            set {
                if (this.hmaxField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Hmax", this);
                this.hmaxField = value;
                this.OnAfterPropertyChanged("Hmax", this);
            }
        }
        #endregion
        
        #region Overrides of Hmin [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double Hmin {
            get {
                return this.hminField;
            }
            set {
                if (this.hminField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Hmin", this);
                this.hminField = value;
                this.OnAfterPropertyChanged("Hmin", this);
            }
        }
        #endregion
        
        #region Overrides of Wmax [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double Wmax {
            get {
                return this.wmaxField;
            }
            set {
                if (this.wmaxField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Wmax", this);
                this.wmaxField = value;
                this.OnAfterPropertyChanged("Wmax", this);
            }
        }
        #endregion
        
        #region Overrides of Wmin [Property]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual double Wmin {
            get {
                return this.wminField;
            }
            set {
                if (this.wminField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Wmin", this);
                this.wminField = value;
                this.OnAfterPropertyChanged("Wmin", this);
            }
        }
        #endregion
        
        public Size() {
        }
        
        /// <summary>
        /// 單位轉換
        /// </summary>
        /// <param name="from">原始單位</param>
        /// <param name="to">目標單位</param>
        public void ChangeUnit(Renrano.Type.UnitType from, Renrano.Type.UnitType to) {
            this.H = changedat(from, to, this.H);
            this.W = changedat(from, to, this.W);
            this.halfH = changedat(from, to, this.halfH);
            this.halfW = changedat(from, to, this.halfW);
            this.Ratio = changedat(from, to, this.Ratio);
            this.Hmax = changedat(from, to, this.Hmax);
            this.Hmin = changedat(from, to, this.Hmin);
            this.Wmax = changedat(from, to, this.Wmax);
            this.Wmin = changedat(from, to, this.Wmin);
        }

        public static double changedat(Renrano.Type.UnitType from, Renrano.Type.UnitType to, double dat) {
            if ((from == Renrano.Type.UnitType.mm)) {
                if ((to == Renrano.Type.UnitType.mil)) {
                    dat = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(dat);
                }
                else if ((to == Renrano.Type.UnitType.inch)) {
                    dat = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(dat);
                }
            }
            else if ((from == Renrano.Type.UnitType.mil)) {
                if ((to == Renrano.Type.UnitType.mm)) {
                    dat = Renrano.Utility.Converter.UnitConverterD.Mil2Mm(dat);
                }
                else if ((to == Renrano.Type.UnitType.inch)) {
                    dat = Renrano.Utility.Converter.UnitConverterD.Mil2Inch(dat);
                }
            }
            else if ((to == Renrano.Type.UnitType.mm)) {
                dat = Renrano.Utility.Converter.UnitConverterD.Inch2Mm(dat);
            }
            else if ((to == Renrano.Type.UnitType.mil)) {
                dat = Renrano.Utility.Converter.UnitConverterD.Inch2Mil(dat);
            }
            return dat;
        }
    }
}
