using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.DataSymbol;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Global data symbol settings: the unit, and the USER and DEFAULT sets of design rules and drafting
    /// with the name of the active one of each (stored as strings like DataSymbolCalcSettingsConfigDetail).
    /// </summary>
    [DataContract(Name = "DataSymbolGlobalSettingsConfig", Namespace = "http://schemas.cadvendor.example/2011")]
    public class DataSymbolGlobalSettingsConfig : ConfigSupport
    {
        private ObservableCollection<Rules> rulesField;
        private ObservableCollection<Drafting> draftingField;

        public DataSymbolGlobalSettingsConfig() : base("DataSymbolGlobalSettingsConfig")
        {
        }

        /// <summary>USER and DEFAULT sets, the DEFAULT ones active, in mm.</summary>
        public static DataSymbolGlobalSettingsConfig GetDefault()
        {
            var config = new DataSymbolGlobalSettingsConfig();
            config.UnitsWrap = UnitType.mm;
            config.Rules.Add(new Rules() { SettingTypeWrap = DataSymbolSettingType.USER });
            config.Rules.Add(new Rules() { SettingTypeWrap = DataSymbolSettingType.DEFAULT });
            config.ActiveRulesWrap = DataSymbolSettingType.DEFAULT;
            config.Drafting.Add(new Drafting() { SettingTypeWrap = DataSymbolSettingType.USER });
            config.Drafting.Add(new Drafting() { SettingTypeWrap = DataSymbolSettingType.DEFAULT });
            config.ActiveDraftingWrap = DataSymbolSettingType.DEFAULT;
            return config;
        }

        [DataMember]
        public virtual string Units { get; set; }

        [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public UnitType UnitsWrap
        {
            get { return Units.ToUnitType(); }
            set { Units = (value ?? UnitType.mm).ToString(); }
        }

        [DataMember]
        public virtual ObservableCollection<Rules> Rules
        {
            get
            {
                if (rulesField == null) rulesField = new ObservableCollection<Rules>();
                return rulesField;
            }
            set { rulesField = value; }
        }

        [DataMember]
        public virtual ObservableCollection<Drafting> Drafting
        {
            get
            {
                if (draftingField == null) draftingField = new ObservableCollection<Drafting>();
                return draftingField;
            }
            set { draftingField = value; }
        }

        [DataMember]
        public virtual string ActiveRules { get; set; }

        [DataMember]
        public virtual string ActiveDrafting { get; set; }

        /// <summary>A null or unknown name reads as DEFAULT.</summary>
        [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public DataSymbolSettingType ActiveRulesWrap
        {
            get { return ToSettingType(ActiveRules); }
            set { ActiveRules = value.ToString(); }
        }

        [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public DataSymbolSettingType ActiveDraftingWrap
        {
            get { return ToSettingType(ActiveDrafting); }
            set { ActiveDrafting = value.ToString(); }
        }

        public Rules GetActiveRules() => GetRules(ActiveRulesWrap);

        public Drafting GetActiveDrafting() => GetDrafting(ActiveDraftingWrap);

        /// <summary>The last set of the type, null when none.</summary>
        public Rules GetRules(DataSymbolSettingType type) => Rules.LastOrDefault(a => a != null && a.SettingTypeWrap == type);

        public Drafting GetDrafting(DataSymbolSettingType type) => Drafting.LastOrDefault(a => a != null && a.SettingTypeWrap == type);

        static DataSymbolSettingType ToSettingType(string name)
        {
            if (name != null && DataSymbolSettingType.Dictionary.ContainsKey(name))
                return DataSymbolSettingType.Dictionary[name];
            return DataSymbolSettingType.DEFAULT;
        }
    }

    /// <summary>
    /// The fiducial marks a data symbol gets: land and mask sizes and shapes, keep-out width and rotation.
    /// </summary>
    [DataContract(Name = "DataSymbolFiducialsConfig", Namespace = "http://schemas.cadvendor.example/2011")]
    public class DataSymbolFiducialsConfig : ConfigSupport
    {
        private FiducialSetting fiducialField;

        public DataSymbolFiducialsConfig() : base("DataSymbolFiducialsConfig")
        {
        }

        /// <summary>Round land and mask, no keep-out, no rotation; the sizes come from the user's environment.</summary>
        public static DataSymbolFiducialsConfig GetDefault()
        {
            return new DataSymbolFiducialsConfig()
            {
                Fiducial = new FiducialSetting() { ShapeWrap = PadShapeType.Round, MaskShapeWrap = PadShapeType.Round },
            };
        }

        [DataMember]
        public virtual FiducialSetting Fiducial
        {
            get
            {
                if (fiducialField == null) fiducialField = new FiducialSetting();
                return fiducialField;
            }
            set { fiducialField = value; }
        }
    }

    /// <summary>
    /// One fiducial: land (Land) and solder mask (Mask) sizes and shapes, the keep-out width (KpOut, full width) and rotation.
    /// </summary>
    [DataContract(Name = "FiducialSetting", Namespace = "http://schemas.cadvendor.example/2011")]
    public class FiducialSetting : ConfigEntity
    {
        [DataMember]
        public virtual double Land { get; set; }

        [DataMember]
        public virtual double Mask { get; set; }

        [DataMember]
        public virtual double KpOut { get; set; }

        [DataMember]
        public virtual double Rot { get; set; }

        [DataMember]
        public virtual string Shape { get; set; }

        [DataMember]
        public virtual string MaskShape { get; set; }

        /// <summary>A null or unknown name reads as Round.</summary>
        [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PadShapeType ShapeWrap
        {
            get { return ToShape(Shape); }
            set { Shape = (value ?? PadShapeType.Round).ToString(); }
        }

        [ProtoBuf.ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PadShapeType MaskShapeWrap
        {
            get { return ToShape(MaskShape); }
            set { MaskShape = (value ?? PadShapeType.Round).ToString(); }
        }

        static PadShapeType ToShape(string name)
        {
            if (name != null && PadShapeType.Dictionary.ContainsKey(name))
                return PadShapeType.Dictionary[name];
            return PadShapeType.Round;
        }
    }

    /// <summary>
    /// What one data symbol document stores: the component, its terminal type, and the settings that were
    /// USER choices (null: the defaults stay).
    /// </summary>
    [DataContract(Name = "DataSymbolDataConfig", Namespace = "http://schemas.cadvendor.example/2011")]
    public class DataSymbolDataConfig : ConfigSupport
    {
        public DataSymbolDataConfig() : base("DataSymbolDataConfig")
        {
        }

        [DataMember]
        public virtual Component Component { get; set; }

        [DataMember]
        public virtual TerminalTypeClass TerminalTypeClass { get; set; }

        [DataMember]
        public virtual SMDSettingsBaseA SMDSettingsBaseA { get; set; }

        [DataMember]
        public virtual SMDEnvironmentBaseA SMDEnvironmentBaseA { get; set; }

        [DataMember]
        public virtual SMDSettingsBaseB SMDSettingsBaseB { get; set; }

        [DataMember]
        public virtual Rules Rules { get; set; }

        [DataMember]
        public virtual Drafting Drafting { get; set; }

        /// <summary>
        /// Writes the config's values into env, replacing the elements of the same names.
        /// </summary>
        public static bool DoSerialize(DataSymbolDataConfig config, Renrano.Data.Web.Environment env)
        {
            if (config == null || env == null)
                return false;
            var values = Renrano.Data.Web.Environment.CreateFrom(config);
            env.RemoveElement(values.CreateAllElementNames());
            env.AddRange(values);
            return true;
        }

        /// <summary>
        /// Reads a config from env into a new config whose component and terminal type are made first (values are
        /// read only into members that exist); values env lacks keep the new config's.
        /// </summary>
        public static DataSymbolDataConfig DoDeserialize(Renrano.Data.Web.Environment env)
        {
            var config = new DataSymbolDataConfig() { Component = new Component(), TerminalTypeClass = new TerminalTypeClass() };
            if (env != null)
                Renrano.Data.Web.Environment.SetValue(config, env);
            return config;
        }
    }
}
