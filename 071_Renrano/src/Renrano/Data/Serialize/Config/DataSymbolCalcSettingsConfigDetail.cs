/*
 * Holds the calculation settings of one terminal type for a data symbol. It keeps a list of
 * settings entries, a list of density-level environment entries, and string keys that name the
 * active entry of each list, all persisted as DataContract members. The typed constructor seeds
 * two settings entries and four environment entries, marks DEFAULT and Nominal_B active, and then
 * calls SetDefaultData to fill them with preset numbers. SetDefaultData picks one of three private
 * fillers from the bit type of TerminalType's symbol type, and each filler then chooses a value
 * table by TerminalType.Key. The Get methods find entries by SettingTypeWrap, either against the
 * active key or against a given type. Each serialized property setter wraps its change in the
 * inherited OnBeforePropertyChanged and OnAfterPropertyChanged calls.
 */
using Renrano.Type;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Serialized under a fixed contract name and namespace. Changing either attribute value would
    /// stop the type from matching data written with the current values.
    /// </summary>
    [DataContract(Name = "DataSymbolCalcSettingsConfigDetail", Namespace = "http://schemas.cadvendor.example/2011")]
    public class DataSymbolCalcSettingsConfigDetail : ConfigEntity
    {
        /// <summary>
        /// Backing fields start null. The TerminalType and collection getters create their objects
        /// on first read, while the two string fields stay null until they are set.
        /// </summary>
        private TerminalTypeClass terminalTypeField;
        private ObservableCollection<SMDSettingsBaseA> settingsField;
        private ObservableCollection<SMDEnvironmentBaseA> environmentField;
        /// <summary>
        /// Raw string keys for the active entries. The Wrap properties turn them into
        /// DataSymbolSettingType and DensityLevel values.
        /// </summary>
        private string activeSettingsField;
        private string activeEnvironmentField;

        /// <summary>
        /// Leaves every field null. Nothing is seeded and SetDefaultData does not run, unlike the
        /// constructor that takes a terminal type.
        /// </summary>
        public DataSymbolCalcSettingsConfigDetail()
        {

        }

        [DataMember]
        public virtual TerminalTypeClass TerminalType
        {
            // Creates an empty TerminalTypeClass on first read, so this getter does not return
            // null.
            get
            {
                TerminalTypeClass instance = this.terminalTypeField;
                if ((instance == null))
                {
                    this.terminalTypeField = new TerminalTypeClass();
                    // Lazy creation raises only the after-notification, and it passes the field
                    // name "terminalTypeField" rather than "TerminalType". A listener that matches
                    // on the property name does not see this event.
                    this.OnAfterPropertyChanged("terminalTypeField", this);
                    instance = this.terminalTypeField;
                }
                return instance;
            }
            // The setter notifies and assigns in two cases: the current field is null (even when
            // the new value is also null), or the current field does not Equals the new value.
            // Assigning an equal value does nothing. The field is tested directly rather than
            // through the lazy getter, so the first assignment after construction takes the null
            // branch.
            set
            {
                TerminalTypeClass instance = this.terminalTypeField;
                if (((instance != null) 
                            && (instance.Equals(value) != true)))
                {
                    // At this point the field still holds the old value, and the sender passed to
                    // listeners is this object.
                    this.OnBeforePropertyChanged("TerminalType", this);
                    instance = value;
                    this.terminalTypeField = value;
                    this.OnAfterPropertyChanged("TerminalType", this);
                }
                else if (instance == null)
                {
                    this.OnBeforePropertyChanged("TerminalType", this);
                    this.terminalTypeField = value;
                    this.OnAfterPropertyChanged("TerminalType", this);
                }
            }
        }

        /// <summary>
        /// Uses the same lazy-create and notify pattern as TerminalType. ObservableCollection
        /// compares by reference, so assigning any other collection instance counts as a change,
        /// even one with the same items.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SMDSettingsBaseA> Settings
        {
            get
            {
                ObservableCollection<SMDSettingsBaseA> instance = this.settingsField;
                if ((instance == null))
                {
                    this.settingsField = new ObservableCollection<SMDSettingsBaseA>();
                    this.OnAfterPropertyChanged("settingsField", this);
                    instance = this.settingsField;
                }
                return instance;
            }
            set
            {
                ObservableCollection<SMDSettingsBaseA> instance = this.settingsField;
                if (((instance != null) 
                            && (instance.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Settings", this);
                    instance = value;
                    this.settingsField = value;
                    this.OnAfterPropertyChanged("Settings", this);
                }
                else if (instance == null)
                {
                    this.OnBeforePropertyChanged("Settings", this);
                    this.settingsField = value;
                    this.OnAfterPropertyChanged("Settings", this);
                }
            }
        }

        /// <summary>
        /// Holds the density-level environment entries. It is created lazily like Settings and
        /// follows the same setter rules.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<SMDEnvironmentBaseA> Environment
        {
            get
            {
                ObservableCollection<SMDEnvironmentBaseA> instance = this.environmentField;
                if ((instance == null))
                {
                    this.environmentField = new ObservableCollection<SMDEnvironmentBaseA>();
                    this.OnAfterPropertyChanged("environmentField", this);
                    instance = this.environmentField;
                }
                return instance;
            }
            set
            {
                ObservableCollection<SMDEnvironmentBaseA> instance = this.environmentField;
                if (((instance != null) 
                            && (instance.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Environment", this);
                    instance = value;
                    this.environmentField = value;
                    this.OnAfterPropertyChanged("Environment", this);
                }
                else if (instance == null)
                {
                    this.OnBeforePropertyChanged("Environment", this);
                    this.environmentField = value;
                    this.OnAfterPropertyChanged("Environment", this);
                }
            }
        }

        /// <summary>
        /// Unlike the collections, this key is not created lazily, so it reads null until it is
        /// assigned.
        /// </summary>
        [DataMember]
        public virtual string ActiveSettings
        {
            get
            {
                return this.activeSettingsField;
            }
            set
            {
                string instance = this.activeSettingsField;
                // A null field always takes the second branch. A non-null field is replaced only
                // by a string that is not equal to it, and that includes null.
                if (((instance != null) 
                            && (instance.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ActiveSettings", this);
                    instance = value;
                    this.activeSettingsField = value;
                    this.OnAfterPropertyChanged("ActiveSettings", this);
                }
                else if (instance == null)
                {
                    this.OnBeforePropertyChanged("ActiveSettings", this);
                    this.activeSettingsField = value;
                    this.OnAfterPropertyChanged("ActiveSettings", this);
                }
            }
        }

        [DataMember]
        public virtual string ActiveEnvironment
        {
            get
            {
                return this.activeEnvironmentField;
            }
            set
            {
                string instance = this.activeEnvironmentField;
                if (((instance != null) 
                            && (instance.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("ActiveEnvironment", this);
                    instance = value;
                    this.activeEnvironmentField = value;
                    this.OnAfterPropertyChanged("ActiveEnvironment", this);
                }
                else if (instance == null)
                {
                    this.OnBeforePropertyChanged("ActiveEnvironment", this);
                    this.activeEnvironmentField = value;
                    this.OnAfterPropertyChanged("ActiveEnvironment", this);
                }
            }
        }

        /// <summary>
        /// Typed view over ActiveSettings. It is excluded from protobuf, XML and DataContract
        /// serialization, so only the string form is stored.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public DataSymbolSettingType ActiveSettingsWrap
        {
            get
            {
                if (ActiveSettings != null)
                {
                    // Looks the stored string up in DataSymbolSettingType.Dictionary. A null or
                    // unknown key falls back to DEFAULT instead of throwing. The stored string
                    // itself stays unchanged, so a loaded unknown key reads as DEFAULT here but
                    // keeps its old text.
                    if (DataSymbolSettingType.Dictionary.ContainsKey(ActiveSettings))
                        return DataSymbolSettingType.Dictionary[ActiveSettings];
                }
                return DataSymbolSettingType.DEFAULT;
            }
            set
            {
                // Writes value.ToString() through ActiveSettings, so it raises the same
                // notifications. The getter finds the value again only if the dictionary holds
                // that string as a key.
                this.ActiveSettings = value.ToString();
            }
        }

        /// <summary>
        /// Typed view over ActiveEnvironment. Like ActiveSettingsWrap, it is not serialized.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public DensityLevel ActiveEnvironmentWrap
        {
            get
            {
                if (ActiveEnvironment != null)
                {
                    if (DensityLevel.Dictionary.ContainsKey(ActiveEnvironment))
                        return DensityLevel.Dictionary[ActiveEnvironment];
                }
                // A null or unknown key falls back to Nominal_B, the same level the constructor
                // marks as active.
                return DensityLevel.Nominal_B;
            }
            set
            {
                // Goes through ActiveEnvironment, so an equal string causes no notification.
                this.ActiveEnvironment = value.ToString();
            }
        }

        /// <summary>
        /// Builds a ready detail for one terminal type in a fixed order: the terminal type, the
        /// entries, the active selections, and then the preset values.
        /// </summary>
        public DataSymbolCalcSettingsConfigDetail(TerminalTypeClass type)
        {
            // TerminalType must be set first, because SetDefaultData at the end switches on its
            // symbol type and Key.
            this.TerminalType = type;

            //Settingsに2種類、Environmentに4種類を設定
            Settings.Clear();
            // Clear runs on the collection the getter has just created, so exactly these two
            // entries remain.
            Settings.Add(new SMDSettingsBaseA(DataSymbolSettingType.USER));
            Settings.Add(new SMDSettingsBaseA(DataSymbolSettingType.DEFAULT));
            // Stores the string form of DEFAULT in ActiveSettings, so GetActiveSettings returns
            // the DEFAULT entry added above.
            ActiveSettingsWrap = DataSymbolSettingType.DEFAULT;

            // User_USR comes first. Every filler table gives it the same numbers as Nominal_B, so
            // a fresh user environment starts as a copy of the nominal one.
            Environment.Clear();
            Environment.Add(new SMDEnvironmentBaseA(DensityLevel.User_USR));
            Environment.Add(new SMDEnvironmentBaseA(DensityLevel.Least_C));
            Environment.Add(new SMDEnvironmentBaseA(DensityLevel.Nominal_B));
            Environment.Add(new SMDEnvironmentBaseA(DensityLevel.Most_A));
            ActiveEnvironmentWrap = DensityLevel.Nominal_B;

            // Passing true fills the USER entries as well. For a bit type or Key that no filler
            // handles, the entries keep whatever their own constructors gave them.
            this.SetDefaultData(true);
        }

        /// <summary>
        /// Scans Settings for an entry whose SettingTypeWrap equals ActiveSettingsWrap, and returns
        /// null when none matches. The loop does not stop at the first match, so with duplicate
        /// types the last one wins. ActiveSettingsWrap is looked up again in the dictionary on each
        /// pass.
        /// </summary>
        public SMDSettingsBaseA GetActiveSettings()
        {
            SMDSettingsBaseA active = null;
            foreach (var item in Settings)
            {
                if (item.SettingTypeWrap == ActiveSettingsWrap)
                {
                    active = item;
                }
            }
            return active;
        }

        /// <summary>
        /// Same scan over Environment against ActiveEnvironmentWrap. That wrap falls back to
        /// Nominal_B, so an unknown stored key still finds the Nominal_B entry when one exists.
        /// </summary>
        public SMDEnvironmentBaseA GetActiveEnvironment()
        {
            SMDEnvironmentBaseA active = null;
            foreach (var item in Environment)
            {
                if (item.SettingTypeWrap == ActiveEnvironmentWrap)
                {
                    active = item;
                }
            }
            return active;
        }

        /// <summary>
        /// Like GetActiveSettings but for a type the caller chooses. On a freshly constructed
        /// detail, GetSettings(USER) returns the single USER entry the constructor added.
        /// </summary>
        public SMDSettingsBaseA GetSettings(DataSymbolSettingType type)
        {
            SMDSettingsBaseA active = null;
            foreach (var item in Settings)
            {
                if (item.SettingTypeWrap == type)
                {
                    active = item;
                }
            }
            return active;
        }

        /// <summary>
        /// Environment counterpart of GetSettings. It returns the last entry with the given level,
        /// or null.
        /// </summary>
        public SMDEnvironmentBaseA GetEnvironment(DensityLevel type)
        {
            SMDEnvironmentBaseA active = null;
            foreach (var item in Environment)
            {
                if (item.SettingTypeWrap == type)
                {
                    active = item;
                }
            }
            return active;
        }

        /// <summary>
        /// ユーザーデータをリセットする(ユーザー以外はDefaultの値で上書き)
        /// </summary>
        public void SetDefaultData(bool UpdateUserData)
        {
            // Dispatches on the bit type: R goes to SetDefaultDataA, S to SetDefaultDataS and T to
            // SetDefaultDataT. Any other bit type leaves every entry unchanged. Reading
            // TerminalType here creates an empty one if none was set.
            switch (TerminalType.SymbolTypeWrap.ToBitType())
            {
                case DataSymbolType.BitType.R:
                    SetDefaultDataA(UpdateUserData);
                    break;

                case DataSymbolType.BitType.S:
                    SetDefaultDataS(UpdateUserData);
                    break;

                case DataSymbolType.BitType.T:
                    SetDefaultDataT(UpdateUserData);
                    break;
            }
        }

        /// <summary>
        /// ユーザーデータをリセットする(ユーザー以外はDefaultの値で上書き):A 
        /// </summary>
        private void SetDefaultDataA(bool updateUserData)
        {
            // Only the keys Chip_A and Chip_B have tables, so any other key under bit type R
            // changes nothing. These settings values set no pad shapes, unlike the S and T
            // fillers.
            if (TerminalType.Key == "Chip_A")
            {
                foreach (var item in Settings)
                {
                    // DEFAULT entries are always overwritten. USER entries are overwritten only
                    // when updateUserData is true, so passing false keeps the user's own settings.
                    if ((item.SettingTypeWrap == DataSymbolSettingType.USER && updateUserData == true) || item.SettingTypeWrap == DataSymbolSettingType.DEFAULT)
                    {
                        item.FabricationTolerance = 0;
                        item.AssemblyTolerance = 0;
                        item.CornerRounding = 0;
                        item.XYRounding = 0;
                        item.SmaskX = 0.1;
                        item.SmaskY = 0.1;
                        item.PmaskCalWrap = MethodType.units;
                        item.PasteMaskOffsetX = 0;
                        item.PmaskYu = 0;
                        item.PasteMaskPercent = 100;
                    }
                }
                // The chain tests User_USR first. When updateUserData is false, a User_USR item
                // matches no branch and stays as it is, while Least_C, Nominal_B and Most_A are
                // always reset.
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.15;
                        item.Toe = 0.2;
                        item.Heel = 0;
                        item.Side = 0;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        // Chip_A, from Least_C through Nominal_B to Most_A: CYX is 0.1, 0.15, 0.2;
                        // Toe is 0.1, 0.2, 0.3; Heel is always 0; Side is -0.05, 0, 0.05.
                        item.CYX = 0.1;
                        item.Toe = 0.1;
                        item.Heel = 0;
                        item.Side = -0.05;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.15;
                        item.Toe = 0.2;
                        item.Heel = 0;
                        item.Side = 0;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.2;
                        item.Toe = 0.3;
                        item.Heel = 0;
                        item.Side = 0.05;
                    }
                }
            }
            else if (TerminalType.Key == "Chip_B")
            {
                // Here the test is updateUserData alone or DEFAULT. With true, every Settings
                // entry is reset whatever its type; with false, only DEFAULT entries are reset.
                foreach (var item in Settings)
                {
                    if (updateUserData == true || item.SettingTypeWrap == DataSymbolSettingType.DEFAULT)
                    {
                        item.FabricationTolerance = 0;
                        item.AssemblyTolerance = 0;
                        item.CornerRounding = 0;
                        item.XYRounding = 0;
                        item.SmaskX = 0.1;
                        item.SmaskY = 0.1;
                        item.PmaskCalWrap = MethodType.units;
                        item.PasteMaskOffsetX = 0;
                        item.PmaskYu = 0;
                        item.PasteMaskPercent = 100;
                    }
                }
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0;
                        item.Side = 0;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        // Chip_B keeps Heel at 0 and the same Side steps as Chip_A, but CYX grows
                        // to 0.1, 0.25, 0.5 and Toe to 0.15, 0.35, 0.55 from Least_C to Most_A.
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0;
                        item.Side = -0.05;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0;
                        item.Side = 0;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0;
                        item.Side = 0.05;
                    }
                }
            }
        }

        /// <summary>
        /// ユーザーデータをリセットする(ユーザー以外はDefaultの値で上書き):S
        /// </summary>
        private void SetDefaultDataS(bool updateUserData)
        {
            // This settings reset does not depend on Key. Every terminal of bit type S gets it,
            // even when its Key has no environment table below.
            foreach (var item in Settings)
            {
                if ((item.SettingTypeWrap == DataSymbolSettingType.USER && updateUserData == true) || item.SettingTypeWrap == DataSymbolSettingType.DEFAULT)
                {
                    item.FabricationTolerance = 0;
                    item.AssemblyTolerance = 0;
                    item.CornerRounding = 0;
                    item.XYRounding = 0;
                    // SmaskX is 0.05 here, while the R and T fillers use 0.1. SmaskY stays 0.1.
                    item.SmaskX = 0.05;
                    item.SmaskY = 0.1;
                    item.PmaskCalWrap = MethodType.units;
                    item.PasteMaskOffsetX = 0;
                    item.PmaskYu = 0;
                    item.PasteMaskPercent = 100;
                    // Only the S and T fillers reset the pad and pin-1 shapes, both to Rectangle.
                    item.PadShapeWrap = PadShapeType.Rectangle;
                    item.Pin1ShapeWrap = PadShapeType.Rectangle;
                }
            }

            // There are four environment tables, chosen by Key, and any other key leaves
            // Environment untouched. All four share CYX 0.1, 0.25, 0.5 and Toe 0.15, 0.35, 0.55
            // for Least_C, Nominal_B and Most_A. They differ only in Heel and Side.
            if (TerminalType.Key == "Qfp_A")
            {
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = -0.02;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        // Qfp_A, from Least_C to Most_A: Heel is 0.25, 0.35, 0.45 and Side is
                        // -0.04, -0.02, 0.01.
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.25;
                        item.Side = -0.04;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = -0.02;

                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.45;
                        item.Side = 0.01;
                    }
                }
            }
            else if (TerminalType.Key == "Qfp_B")
            {
                // Qfp_B keeps Qfp_A's Heel values but uses Side 0.01, 0.03, 0.05.
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.25;
                        item.Side = 0.01;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.45;
                        item.Side = 0.05;
                    }
                }
            }
            else if (TerminalType.Key == "Qfp_C")
            {
                // Qfp_C keeps Qfp_A's Side values but lowers Heel to 0.05, 0.15, 0.25.
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = -0.02;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.05;
                        item.Side = -0.04;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = -0.02;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.25;
                        item.Side = 0.01;
                    }
                }
            }
            else if (TerminalType.Key == "Qfp_D")
            {
                // Qfp_D combines Qfp_C's Heel values with Qfp_B's Side values.
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.05;
                        item.Side = 0.01;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.25;
                        item.Side = 0.05;
                    }
                }
            }
        }

        /// <summary>
        /// ユーザーデータをリセットする(ユーザー以外はDefaultの値で上書き):T
        /// </summary>
        private void SetDefaultDataT(bool updateUserData)
        {
            // Same settings reset as the S filler except that SmaskX is 0.1. It also runs for
            // every T terminal regardless of Key.
            foreach (var item in Settings)
            {
                if ((item.SettingTypeWrap == DataSymbolSettingType.USER && updateUserData == true) || item.SettingTypeWrap == DataSymbolSettingType.DEFAULT)
                {
                    item.FabricationTolerance = 0;
                    item.AssemblyTolerance = 0;
                    item.CornerRounding = 0;
                    item.XYRounding = 0;
                    item.SmaskX = 0.1;
                    item.SmaskY = 0.1;
                    item.PmaskCalWrap = MethodType.units;
                    item.PasteMaskOffsetX = 0;
                    item.PmaskYu = 0;
                    item.PasteMaskPercent = 100;
                    item.PadShapeWrap = PadShapeType.Rectangle;
                    item.Pin1ShapeWrap = PadShapeType.Rectangle;
                }
            }

            // Sop_A to Sop_D hold the same numbers as Qfp_A to Qfp_D, in that order. The two
            // families are separate literals, so editing one does not change the other.
            if (TerminalType.Key == "Sop_A")
            {
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = -0.02;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.25;
                        item.Side = -0.04;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = -0.02;

                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.45;
                        item.Side = 0.01;
                    }
                }
            }
            else if (TerminalType.Key == "Sop_B")
            {
                // Sop_B: Heel is 0.25, 0.35, 0.45 and Side is 0.01, 0.03, 0.05, from Least_C to
                // Most_A.
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.25;
                        item.Side = 0.01;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.35;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.45;
                        item.Side = 0.05;
                    }
                }
            }
            else if (TerminalType.Key == "Sop_C")
            {
                // Sop_C: Heel is 0.05, 0.15, 0.25 and Side is -0.04, -0.02, 0.01.
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = -0.02;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.05;
                        item.Side = -0.04;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = -0.02;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.25;
                        item.Side = 0.01;
                    }
                }
            }
            else if (TerminalType.Key == "Sop_D")
            {
                // Sop_D: Heel is 0.05, 0.15, 0.25 and Side is 0.01, 0.03, 0.05. As in every table,
                // User_USR repeats the Nominal_B values.
                foreach (var item in Environment)
                {
                    if (item.SettingTypeWrap == DensityLevel.User_USR && updateUserData == true)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Least_C)
                    {
                        item.CYX = 0.1;
                        item.Toe = 0.15;
                        item.Heel = 0.05;
                        item.Side = 0.01;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Nominal_B)
                    {
                        item.CYX = 0.25;
                        item.Toe = 0.35;
                        item.Heel = 0.15;
                        item.Side = 0.03;
                    }
                    else if (item.SettingTypeWrap == DensityLevel.Most_A)
                    {
                        item.CYX = 0.5;
                        item.Toe = 0.55;
                        item.Heel = 0.25;
                        item.Side = 0.05;
                    }
                }
            }
        }
    }
}
