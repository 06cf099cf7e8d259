/*
 * Stores seven rule values for a data symbol, two strings and five doubles, as DataContract
 * members of a ConfigEntity. Each setter that changes a value calls OnBeforePropertyChanged before
 * storing it and OnAfterPropertyChanged after. The two strings work as enum-like keys:
 * SettingTypeWrap and GangMskShpWrap look them up in DataSymbolSettingType.Dictionary and
 * GangMaskShape.Dictionary, and write them back with ToString. Because of that, only the strings
 * are ever serialized.
 */
using ProtoBuf;
using Renrano.Runtime.Serialization;
using Renrano.Type;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.DataSymbol {
    [DataContract(Name = "Rules", Namespace = "http://schema.vendor.example/2011")]
    public class Rules : ConfigEntity {
        /// <summary>
        /// Persisted key for SettingTypeWrap. It is null until set, and while null the wrapper
        /// reports DataSymbolSettingType.DEFAULT.
        /// </summary>
        private string settingTypeField;

        private double minGField;

        private double minGtField;

        private double silk2PadField;

        private double sMWebMinField;

        /// <summary>
        /// Persisted key for GangMskShpWrap. A null or unknown value reads back as
        /// GangMaskShape.Contour.
        /// </summary>
        private string gangMskShpField;

        private double trmAtKField;

        public Rules() {
        }

        [DataMember()]
        public virtual string SettingType {
            get {
                return this.settingTypeField;
            }
            set {
                // The null test guards the Equals call. While the field is null, every assignment
                // raises both notifications, even an assignment of null.
                if ((this.settingTypeField != null)) {
                    if (this.settingTypeField.Equals(value)) {
                        return;
                    }
                    this.OnBeforePropertyChanged("SettingType", this);
                    this.settingTypeField = value;
                    this.OnAfterPropertyChanged("SettingType", this);
                    return;
                }
                this.OnBeforePropertyChanged("SettingType", this);
                this.settingTypeField = value;
                this.OnAfterPropertyChanged("SettingType", this);
            }
        }

        [DataMember()]
        public virtual double minG {
            get {
                return this.minGField;
            }
            set {
                // Double.Equals treats NaN as equal to NaN, so assigning NaN again is skipped like
                // any other unchanged value.
                if (this.minGField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("minG", this);
                this.minGField = value;
                this.OnAfterPropertyChanged("minG", this);
            }
        }

        [DataMember()]
        public virtual double minGt {
            get {
                return this.minGtField;
            }
            set {
                if (this.minGtField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("minGt", this);
                this.minGtField = value;
                this.OnAfterPropertyChanged("minGt", this);
            }
        }

        [DataMember()]
        public virtual double Silk2Pad {
            get {
                return this.silk2PadField;
            }
            set {
                if (this.silk2PadField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("Silk2Pad", this);
                this.silk2PadField = value;
                this.OnAfterPropertyChanged("Silk2Pad", this);
            }
        }

        [DataMember()]
        public virtual double SMWebMin {
            get {
                return this.sMWebMinField;
            }
            set {
                if (this.sMWebMinField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("SMWebMin", this);
                this.sMWebMinField = value;
                this.OnAfterPropertyChanged("SMWebMin", this);
            }
        }

        [DataMember()]
        public virtual string GangMskShp {
            get {
                return this.gangMskShpField;
            }
            set {
                // Same null-guarded comparison as SettingType, so the first assignment always
                // notifies.
                if ((this.gangMskShpField != null)) {
                    if (this.gangMskShpField.Equals(value)) {
                        return;
                    }
                    this.OnBeforePropertyChanged("GangMskShp", this);
                    this.gangMskShpField = value;
                    this.OnAfterPropertyChanged("GangMskShp", this);
                    return;
                }
                this.OnBeforePropertyChanged("GangMskShp", this);
                this.gangMskShpField = value;
                this.OnAfterPropertyChanged("GangMskShp", this);
            }
        }

        [DataMember()]
        public virtual double TrmAtK {
            get {
                return this.trmAtKField;
            }
            set {
                if (this.trmAtKField.Equals(value)) {
                    return;
                }
                this.OnBeforePropertyChanged("TrmAtK", this);
                this.trmAtKField = value;
                this.OnAfterPropertyChanged("TrmAtK", this);
            }
        }

        /// <summary>
        /// Protobuf, XML and DataContract serialization all skip this property. It is a typed view
        /// over SettingType, so assigning it goes through that setter and raises its notifications.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public DataSymbolSettingType SettingTypeWrap {
            get {
                if ((this.SettingType != null)) {
                    // A string that is not a dictionary key falls through to DEFAULT rather than
                    // throwing. The stored text is kept, but it reads as the default.
                    if (DataSymbolSettingType.Dictionary.ContainsKey(this.SettingType)) {
                        return DataSymbolSettingType.Dictionary[this.SettingType];
                    }
                }
                return DataSymbolSettingType.DEFAULT;
            }
            set {
                // Reading back gives the same value only if ToString yields a key that is present
                // in DataSymbolSettingType.Dictionary.
                this.SettingType = value.ToString();
            }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public GangMaskShape GangMskShpWrap {
            get {
                if ((this.GangMskShp != null)) {
                    if (GangMaskShape.Dictionary.ContainsKey(this.GangMskShp)) {
                        return GangMaskShape.Dictionary[this.GangMskShp];
                    }
                }
                // Contour is the fallback when the shape text is null or not a dictionary key.
                return GangMaskShape.Contour;
            }
            set {
                this.GangMskShp = value.ToString();
            }
        }

        /// <summary>
        /// Assigns through the wrapper while SettingType is still null, so the SettingType
        /// notifications fire during construction.
        /// </summary>
        public Rules(DataSymbolSettingType type) {
            SettingTypeWrap = type;
        }
    }
}
