/*
 * Keeps one DataSymbolCalcSettingsConfig per surface-mount symbol type in a single stored list,
 * with typed properties for the chip, quad flat pack, small outline package and ball grid array
 * entries. The getters find an entry by symbol type, and the setters replace the matching entry in
 * place or append it. When the list is first read while unset, the override replaces it with the
 * four defaults from GetDefault, so an instance without a stored list starts out fully populated.
 */
namespace Renrano.Data.Serialize.Config
{
    using System;
    using System.Collections.ObjectModel;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Class containing the IFileSupport object model for the DataSymbolSMDSettingsConfig element. Uses the ConfigSupport class as the base.
    /// </summary>
    [DataContract(Name="DataSymbolSMDSettingsConfig", Namespace="http://schema.zaldarel.com/2011")]
    public class DataSymbolSMDSettingsConfig : ConfigSupport
    {
        
        private ObservableCollection<DataSymbolCalcSettingsConfig> dataSymbolSMDSettingsField;

        public DataSymbolSMDSettingsConfig()
        {
        }
        
        /// <summary>
        /// Gets or sets the DataSymbolSMDSettings property.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<DataSymbolCalcSettingsConfig> DataSymbolSMDSettings
        {
            get
            {
                if ((this.dataSymbolSMDSettingsField == null))
                {
                    this.dataSymbolSMDSettingsField = new ObservableCollection<DataSymbolCalcSettingsConfig>();
                    this.OnAfterPropertyChanged("dataSymbolSMDSettingsField", this);
                }
                return this.dataSymbolSMDSettingsField;
            }
            set
            {
                if ((this.dataSymbolSMDSettingsField != null))
                {
                    if (this.dataSymbolSMDSettingsField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("DataSymbolSMDSettings", this);
                this.dataSymbolSMDSettingsField = value;
                this.OnAfterPropertyChanged("DataSymbolSMDSettings", this);
            }
        }
        
        /// <summary>
        /// Builds four entries in the order chip, quad flat pack, small outline package, ball grid
        /// array. The list is assigned through the setter, which notifies under the property name,
        /// so the default reset in the override does not fire again here.
        /// </summary>
        public static DataSymbolSMDSettingsConfig GetDefault()
        {
            return new DataSymbolSMDSettingsConfig
            {
                DataSymbolSMDSettings = new ObservableCollection<DataSymbolCalcSettingsConfig>
                {
                    new DataSymbolCalcSettingsConfig(DataSymbolType.SMD_Chip),
                    new DataSymbolCalcSettingsConfig(DataSymbolType.SMD_QuadFlatPack),
                    new DataSymbolCalcSettingsConfig(DataSymbolType.SMD_SmallOutlinePackage),
                    new DataSymbolCalcSettingsConfig(DataSymbolType.SMD_BallGridArray)
                }
            };
        }

        #region [DataSymbolSMDSetting]
        /// <summary>
        /// Returns the first entry whose type matches. When none does, a new config is returned but
        /// not added, so changes to it are lost unless it is assigned back through a setter.
        /// </summary>
        private DataSymbolCalcSettingsConfig GetDataSymbolSMDSetting(DataSymbolType type)
        {
            foreach (DataSymbolCalcSettingsConfig item in this.DataSymbolSMDSettings.Tap())
                if (item.SymbolTypeWrap == type) 
                    return item;

            return new DataSymbolCalcSettingsConfig(type);
        }
        /// <summary>
        /// Replaces the first entry with the same symbol type at its current index: inserting at
        /// index i pushes the old entry to i+1, which is then removed, keeping list order. Without
        /// a match the item is appended.
        /// </summary>
        private void SetDataSymbolSMDSetting(DataSymbolCalcSettingsConfig item)
        {
            foreach (Pair<int, DataSymbolCalcSettingsConfig> pair in this.DataSymbolSMDSettings.ToIndexPair())
            {
                if (pair.Type2.SymbolTypeWrap != item.SymbolTypeWrap) continue;

                DataSymbolSMDSettings.Insert(pair.Type1, item);
                DataSymbolSMDSettings.RemoveAt(pair.Type1 + 1);
                return;
            }
            DataSymbolSMDSettings.Add(item);
        }
        #endregion


        /// <summary>
        /// The setter does not check the value's type, so it replaces whichever entry matches the
        /// value's own symbol type.
        /// </summary>
        public DataSymbolCalcSettingsConfig DataSymbolSMDSetting_SMD_Chip
        {
            get { return GetDataSymbolSMDSetting(DataSymbolType.SMD_Chip); }
            set { SetDataSymbolSMDSetting(value); }
        }

        public DataSymbolCalcSettingsConfig DataSymbolSMDSetting_SMD_QuadFlatPack
        {
            get { return GetDataSymbolSMDSetting(DataSymbolType.SMD_QuadFlatPack); }
            set { SetDataSymbolSMDSetting(value); }
        }

        public DataSymbolCalcSettingsConfig DataSymbolSMDSetting_SMD_SmallOutlinePackage
        {
            get { return GetDataSymbolSMDSetting(DataSymbolType.SMD_SmallOutlinePackage); }
            set { SetDataSymbolSMDSetting(value); }
        }

        public DataSymbolCalcSettingsConfig DataSymbolSMDSetting_SMD_BallGridArray 
        {
            get { return GetDataSymbolSMDSetting(DataSymbolType.SMD_BallGridArray); }
            set { SetDataSymbolSMDSetting(value); }
        }

        protected override void OnAfterPropertyChanged(string propertyName, Renrano.Data.EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);

            // This reacts to the field name the getter raises when it lazily creates the list, so
            // the reset fires when no list was stored. When it does fire, the field is
            // replaced directly, bypassing the setter and its notifications.
            if (propertyName == "dataSymbolSMDSettingsField")
            {
                // The getter then returns this replaced field, so the first read yields the four
                // defaults rather than an empty list.
                dataSymbolSMDSettingsField = DataSymbolSMDSettingsConfig.GetDefault().DataSymbolSMDSettings;
            }
        }
    }
}
