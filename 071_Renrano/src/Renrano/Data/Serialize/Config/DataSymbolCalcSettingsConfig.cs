/*
 * Describes calculation settings for one surface-mount symbol type: the symbol type as text, the
 * terminal variants available for it, the name of the selected variant, and one detail record per
 * variant. Constructing with a DataSymbolType fills these in order: first the type, then a fixed
 * set of terminal variants with the first one selected, then one detail record per variant. Ball
 * grid arrays keep their records in DetailData_GA, and other types keep them in DetailData. The
 * Wrap properties convert between the stored strings and typed values. The lookup methods find the
 * detail record whose terminal Key matches a given variant or the active one.
 */
namespace Renrano.Data.Serialize.Config
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Renrano.Type;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Windows.Controls;
    using System.Xml.Serialization;
    using Renrano.Utility.Extension;
    
    
    /// <summary>
    /// Class containing the IFileSupport object model for the DataSymbolCalcSettingsConfig element. Uses the ConfigSupport class as the base.
    /// </summary>
    [DataContract(Name="DataSymbolCalcSettingsConfig", Namespace="http://schema.zaldarel.com/2011")]
    public class DataSymbolCalcSettingsConfig : ConfigSupport
    {
        
        /// <summary>
        /// Symbol type kept as text so it can be stored; SymbolTypeWrap converts it to and from
        /// DataSymbolType.
        /// </summary>
        private string symbolTypeField;
        
        private ObservableCollection<TerminalTypeClass> terminalTypeField;
        
        /// <summary>
        /// Name of the selected entry in TerminalType, matched against TerminalTypeClass.Name
        /// rather than Key.
        /// </summary>
        private string activeTerminalTypeField;

        /// <summary>
        /// Detail records for non-BGA types; the typed constructor leaves this empty for ball grid
        /// arrays.
        /// </summary>
        private ObservableCollection<DataSymbolCalcSettingsConfigDetail> detailDataField;

        /// <summary>
        /// Detail records for ball grid arrays; the typed constructor leaves this empty for other
        /// types.
        /// </summary>
        private ObservableCollection<DataSymbolCalcSettingsConfigDetail_GA> detailData_GAField;

        /// <summary>
        /// Leaves every field null; the collections appear lazily on first read, so a bare instance
        /// has no terminal variants until something fills them.
        /// </summary>
        public DataSymbolCalcSettingsConfig()
        {
        }
        
        /// <summary>
        /// Gets or sets the SymbolType property.
        /// </summary>
        [DataMember]
        public virtual string SymbolType
        {
            get
            {
                return this.symbolTypeField;
            }
            set
            {
                // The equality check runs only once a value is stored, so the first assignment,
                // even of null, always raises both notifications; assigning an equal string
                // afterwards returns without notifying.
                if ((this.symbolTypeField != null))
                {
                    if (this.symbolTypeField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("SymbolType", this);
                this.symbolTypeField = value;
                this.OnAfterPropertyChanged("SymbolType", this);
            }
        }
        
        /// <summary>
        /// Gets or sets the TerminalType property.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<TerminalTypeClass> TerminalType
        {
            get
            {
                if ((this.terminalTypeField == null))
                {
                    this.terminalTypeField = new ObservableCollection<TerminalTypeClass>();
                    // Raised with the field name, not "TerminalType", so a handler keyed on the
                    // property name never sees this lazy creation.
                    this.OnAfterPropertyChanged("terminalTypeField", this);
                }
                return this.terminalTypeField;
            }
            set
            {
                if ((this.terminalTypeField != null))
                {
                    // Assigning the instance already stored returns without notifying; a first
                    // assignment over a null field always notifies.
                    if (this.terminalTypeField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("TerminalType", this);
                this.terminalTypeField = value;
                this.OnAfterPropertyChanged("TerminalType", this);
            }
        }
        
        /// <summary>
        /// Gets or sets the ActiveTerminalType property.
        /// </summary>
        [DataMember]
        public virtual string ActiveTerminalType
        {
            get
            {
                return this.activeTerminalTypeField;
            }
            set
            {
                if ((this.activeTerminalTypeField != null))
                {
                    if (this.activeTerminalTypeField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("ActiveTerminalType", this);
                this.activeTerminalTypeField = value;
                this.OnAfterPropertyChanged("ActiveTerminalType", this);
            }
        }

        /// <summary>
        /// Gets or sets the DetailData property.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<DataSymbolCalcSettingsConfigDetail> DetailData
        {
            get
            {
                if ((this.detailDataField == null))
                {
                    this.detailDataField = new ObservableCollection<DataSymbolCalcSettingsConfigDetail>();
                    // Same lazy creation as TerminalType, notified under the field name.
                    this.OnAfterPropertyChanged("detailDataField", this);
                }
                return this.detailDataField;
            }
            set
            {
                if ((this.detailDataField != null))
                {
                    if (this.detailDataField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("DetailData", this);
                this.detailDataField = value;
                this.OnAfterPropertyChanged("DetailData", this);
            }
        }

        /// <summary>
        /// Gets or sets the DetailData_GA property.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<DataSymbolCalcSettingsConfigDetail_GA> DetailData_GA
        {
            get
            {
                if ((this.detailData_GAField == null))
                {
                    this.detailData_GAField = new ObservableCollection<DataSymbolCalcSettingsConfigDetail_GA>();
                    // Same lazy creation as TerminalType, notified under the field name.
                    this.OnAfterPropertyChanged("detailData_GAField", this);
                }
                return this.detailData_GAField;
            }
            set
            {
                if ((this.detailData_GAField != null))
                {
                    if (this.detailData_GAField.Equals(value))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("DetailData_GA", this);
                this.detailData_GAField = value;
                this.OnAfterPropertyChanged("DetailData_GA", this);
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public DataSymbolType SymbolTypeWrap
        {
            get
            {
                // Null, or text that is not a key in DataSymbolType.Dictionary, yields
                // DataSymbolType.NULL rather than throwing.
                if (this.SymbolType != null)
                    if (DataSymbolType.Dictionary.ContainsKey(this.SymbolType))
                        return DataSymbolType.Dictionary[this.SymbolType];
                return DataSymbolType.NULL;
            }
            set
            {
                // Stores value.ToString(); the getter finds it again only if Dictionary holds that
                // exact string as a key.
                this.SymbolType = value.ToString();
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public TerminalTypeClass ActiveTerminalTypeWrap
        {
            get
            {
                if (ActiveTerminalType != null)
                {
                    TerminalTypeClass activeTerminalTypeWrap = null;
                    // No break, so if several variants share the name, the last one wins.
                    foreach (TerminalTypeClass item in this.TerminalType)
                        if (item.Name == this.ActiveTerminalType)
                            activeTerminalTypeWrap = item;

                    if (activeTerminalTypeWrap != null) return activeTerminalTypeWrap;

                    // An unknown name falls back to the first variant; with an empty TerminalType
                    // (parameterless instance or unhandled type) this indexer throws
                    // ArgumentOutOfRangeException, as does the one below.
                    return TerminalType[0];
                }
                return TerminalType[0];
            }
            set
            {
                // Null is ignored, so the selection cannot be cleared through this wrapper.
                if (value != null) this.ActiveTerminalType = value.Name;
            }
        }

        /// <summary>
        /// For example, SMD_QuadFlatPack yields four variants Qfp_A to Qfp_D with Qfp_A selected,
        /// and four DetailData records, one per variant.
        /// </summary>
        public DataSymbolCalcSettingsConfig(DataSymbolType type)
        {
            Call_DataSymbolCalcSettingsConfig(type);
        }

        private void Call_DataSymbolCalcSettingsConfig(DataSymbolType type)
        {
            // Order matters: the terminal list must be filled before the loops below, which create
            // one detail record per variant found there.
            SymbolTypeWrap = type;

            TerminalTypeAdd(type);


            // Ball grid arrays use the _GA detail type in their own list; the other list is not
            // touched and stays empty for a new instance.
            if (type == DataSymbolType.SMD_BallGridArray)
            {
                DetailData_GA.Clear();
                foreach (TerminalTypeClass item in this.TerminalType)
                    DetailData_GA.Add(new DataSymbolCalcSettingsConfigDetail_GA(item));
            }
            else
            {
                DetailData.Clear();
                foreach (TerminalTypeClass item in this.TerminalType)
                    DetailData.Add(new DataSymbolCalcSettingsConfigDetail(item));
            }
        }

        /// <summary>
        /// Replaces TerminalType with the fixed variants for the four handled types and selects the
        /// first. Any other type, including NULL, leaves the list and selection untouched, so for a
        /// new instance the caller then builds no detail records.
        /// </summary>
        private void TerminalTypeAdd(DataSymbolType type)
        {
            if (type == DataSymbolType.SMD_Chip)
            {
                TerminalType.Clear();
                TerminalType.Add(new TerminalTypeClass(type, "Chip_A", "Rectangular or Square-End(Lnom less than 1.6mm [63mils])"));
                TerminalType.Add(new TerminalTypeClass(type, "Chip_B", "Rectangular or Square-End(Lnom greater or equal to 1.6mm [63mils])"));

                // Selection is stored by Name through the wrapper, so ActiveTerminalType becomes
                // "Chip_A".
                this.ActiveTerminalTypeWrap = TerminalType[0];
            }
            else if (type == DataSymbolType.SMD_QuadFlatPack)
            {
                TerminalType.Clear();
                TerminalType.Add(new TerminalTypeClass(type, "Qfp_A", "Gull-Wing(pitch less than or equal to 0.625mm [24.6mils])"));
                TerminalType.Add(new TerminalTypeClass(type, "Qfp_B", "Gull-Wing(pitch greater than 0.625mm [24.6mils])"));
                TerminalType.Add(new TerminalTypeClass(type, "Qfp_C", "Outward Flat Ribbon L(pitch less than or equal to 0.625mm [24.6mils])"));
                TerminalType.Add(new TerminalTypeClass(type, "Qfp_D", "Outward Flat Ribbon L(pitch greater than 0.625mm [24.6mils])"));

                this.ActiveTerminalTypeWrap = TerminalType[0];
            }
            else if (type == DataSymbolType.SMD_SmallOutlinePackage)
            {
                TerminalType.Clear();
                TerminalType.Add(new TerminalTypeClass(type, "Sop_A", "Gull-Wing(pitch less than or equal to 0.625mm [24.6mils])"));
                TerminalType.Add(new TerminalTypeClass(type, "Sop_B", "Gull-Wing(pitch greater than 0.625mm [24.6mils])"));
                TerminalType.Add(new TerminalTypeClass(type, "Sop_C", "Outward Flat Ribbon L(pitch less than or equal to 0.625mm [24.6mils])"));
                TerminalType.Add(new TerminalTypeClass(type, "Sop_D", "Outward Flat Ribbon L(pitch greater than 0.625mm [24.6mils])"));
                this.ActiveTerminalTypeWrap = TerminalType[0];
            }
            else if (type == DataSymbolType.SMD_BallGridArray)
            {
                TerminalType.Clear();
                TerminalType.Add(new TerminalTypeClass(type, "Bga_A", "Ball(collapsing)"));
                TerminalType.Add(new TerminalTypeClass(type, "Bga_B", "Ball(non-collapsing)"));

                this.ActiveTerminalTypeWrap = TerminalType[0];
            }
        }

        /// <summary>
        /// Scans DetailData for the record whose terminal Key equals the active variant's Key; the
        /// last match wins and null means none. ActiveTerminalTypeWrap is re-evaluated for each
        /// item. For ball grid arrays this list is empty, so use GetActiveTerminalSetting_GA.
        /// </summary>
        public DataSymbolCalcSettingsConfigDetail GetActiveTerminalSetting()
        {
            DataSymbolCalcSettingsConfigDetail activeSetting = null;
            foreach (DataSymbolCalcSettingsConfigDetail item in this.DetailData)
                if (item.TerminalType.Key == this.ActiveTerminalTypeWrap.Key)
                    activeSetting = item;

            return activeSetting;
        }

        /// <summary>
        /// Same lookup over DetailData_GA, the list filled for ball grid arrays; for other types it
        /// returns null.
        /// </summary>
        public DataSymbolCalcSettingsConfigDetail_GA GetActiveTerminalSetting_GA()
        {
            DataSymbolCalcSettingsConfigDetail_GA activeSetting = null;
            foreach (DataSymbolCalcSettingsConfigDetail_GA item in this.DetailData_GA)
                if (item.TerminalType.Key == this.ActiveTerminalTypeWrap.Key)
                    activeSetting = item;

            return activeSetting;
        }

        /// <summary>
        /// Looks up by the given variant's Key instead of the active one; a null type throws once
        /// DetailData has items.
        /// </summary>
        public DataSymbolCalcSettingsConfigDetail GetTerminalSetting(TerminalTypeClass type)
        {
            DataSymbolCalcSettingsConfigDetail activeSetting = null;
            foreach (DataSymbolCalcSettingsConfigDetail item in this.DetailData)
                if (item.TerminalType.Key == type.Key)
                    activeSetting = item;

            return activeSetting;
        }

        /// <summary>
        /// Counterpart of GetTerminalSetting over DetailData_GA.
        /// </summary>
        public DataSymbolCalcSettingsConfigDetail_GA GetTerminalSetting_GA(TerminalTypeClass type)
        {
            DataSymbolCalcSettingsConfigDetail_GA activeSetting = null;
            foreach (DataSymbolCalcSettingsConfigDetail_GA item in this.DetailData_GA)
                if (item.TerminalType.Key == type.Key)
                    activeSetting = item;

            return activeSetting;
        }
    }
}
