namespace Renrano.Data {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryHasSpiceAttribute", Namespace="http://schemas.vendor.example/2011")]
    [ProtoContract()]
    public class LibraryHasSpiceAttribute : Entity {
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string keyField;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private LibraryHasSpiceValue valueField;

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
            base.OnBeforePropertyChanged(propertyName, sender);
            if ((propertyName == "Value")) {
                if ((this.valueField != null)) {
                    this.valueField.SetParent(null);
                };
            };
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            if ((propertyName == "valueField")) {
                if ((this.valueField != null)) {
                    this.valueField.SetParent(this);
                };
            };
            if ((propertyName == "Value")) {
                if ((this.valueField != null)) {
                    this.valueField.SetParent(this);
                };
            };
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        
        public LibraryHasSpiceAttribute.SpiceAttributeKey ToEnumKey() {
            return ToEnumKey(this.Key);
        }
        
        public static LibraryHasSpiceAttribute.SpiceAttributeKey ToEnumKey(string key) {
            LibraryHasSpiceAttribute.SpiceAttributeKey retKey;
            if (Enum.TryParse(key, out retKey)) { }
            else if (ToEnumVariableAttributeKey(key, out retKey)) { return retKey; }
            else return LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid;
            if (Enum.IsDefined(typeof(LibraryHasSpiceAttribute.SpiceAttributeKey), retKey)) { }
            else return LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid;
            return retKey;
        }

        public static bool ToEnumVariableAttributeKey(string value, out LibraryHasSpiceAttribute.SpiceAttributeKey key) {
            if(value.StartsWith(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime.ToString())) { key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime; }
            else if(value.StartsWith(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue.ToString())) { key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue; }
            else if(value.StartsWith(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableVoltage.ToString())) { key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableVoltage; }
            else if(value.StartsWith(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableValue.ToString())) { key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableValue; }
            else if(value.StartsWith(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime.ToString())) { key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime; }
            else if(value.StartsWith(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue.ToString())) { key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue; }
            else { key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid; return false; }
            return true;
        }

        public static bool IsEnumVariableAttributeKey(LibraryHasSpiceAttribute.SpiceAttributeKey key) {
            switch (key) {
            case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime:
            case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue:
            case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableVoltage:
            case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableValue:
            case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime:
            case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue:
                return true;
            }
            return false;
        }

        public Renrano.Data.Web.LibraryHasSpiceAttribute ToWebLibraryHasSpiceAttribute() {
            return new Renrano.Data.Web.LibraryHasSpiceAttribute {
                Key = this.Key,
                Value = this.Value.ToWebLibraryHasSpiceValue(),
            };
        }

        public override string ToString() {
            return Renrano.Utility.Extension.String_.F("LibraryHasSpiceAttribute[Key:{0} Value:{1}]",
                this.Key.ToString(),
                this.Value.ToString());
        }
        
        [ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Key {
            get {
                return this.keyField;
            }
            set {
                if (((this.keyField != null) 
                            && this.keyField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Key", this);
                this.keyField = value;
                this.OnAfterPropertyChanged("Key", this);
            }
        }
        
        [ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual LibraryHasSpiceValue Value {
            get {
                if ((this.valueField == null)) {
                    this.valueField = new LibraryHasSpiceValue();
                    this.OnAfterPropertyChanged("valueField", this);
                }
                return this.valueField;
            }
            set {
                if (((this.valueField != null) 
                            && this.valueField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Value", this);
                this.valueField = value;
                this.OnAfterPropertyChanged("Value", this);
            }
        }
        
        public enum SpiceAttributeKey {
            
            SpiceAttributeItemType,
            
            SpiceAttributeDeviceIdentify,
            
            SpiceAttributeSpiceModel,
            
            SpiceAttributeSpiceModelIsSelectedAscii,
            
            SpiceAttributeSpiceModelIsPartNumberKey,
            
            SpiceAttributeSpiceModelSelectedKey,
            
            SpiceAttributeSpiceValue,
            
            SpiceAttributeSpiceParameter,
            
            SpiceAttributePowType,
            
            SpiceAttributeCsType,
            
            SpiceAttributeVsType,
            
            SpiceVisibleSpiceModel,
            
            SpiceVisibleSpiceValue,
            
            SpiceVisibleSpiceParameter,

            SpiceAttributeCsCommonAcAmplitude,

            SpiceAttributeCsCommonAcPhase,

            SpiceVisibleCsCommonAcAnalysis,

            SpiceAttributeCsCommonAnActiveLoad,

            SpiceVisibleCsCommonAnActiveLoad,

            SpiceAttributeCsNormalDCValue,

            SpiceVisibleCsNormal,

            SpiceAttributeCsPulseL1,
            
            SpiceAttributeCsPulseL2,
            
            SpiceAttributeCsPulseTdelay,
            
            SpiceAttributeCsPulseTrise,
            
            SpiceAttributeCsPulseTfall,
            
            SpiceAttributeCsPulseTon,
            
            SpiceAttributeCsPulseTperiod,
            
            SpiceAttributeCsPulseNcycles,
            
            SpiceVisibleCsPulse,

            SpiceAttributeCsSineDcOffset,

            SpiceAttributeCsSineAmplitude,

            SpiceAttributeCsSineFreq,

            SpiceAttributeCsSineTdelay,

            SpiceAttributeCsSineTheta,

            SpiceAttributeCsSinePhi,

            SpiceAttributeCsSineNcycles,

            SpiceVisibleCsSine,

            SpiceAttributeCsExpVinitial,

            SpiceAttributeCsExpVpulsed,

            SpiceAttributeCsExpRiseDelay,

            SpiceAttributeCsExpRiseTau,

            SpiceAttributeCsExpFallDelay,

            SpiceAttributeCsExpFallTau,

            SpiceVisibleCsExp,

            SpiceAttributeCsSffmDcOffset,

            SpiceAttributeCsSffmAmplitude,

            SpiceAttributeCsSffmCarrierFreq,

            SpiceAttributeCsSffmModulationIndex,

            SpiceAttributeCsSffmSignalFreq,

            SpiceVisibleCsSffm,

            SpiceAttributeCsPwlValueTime,

            SpiceAttributeCsPwlValueValue,

            SpiceVisibleCsPwl,

            SpiceAttributeCsTableVoltage,

            SpiceAttributeCsTableValue,

            SpiceVisibleCsTable,

            SpiceAttributeVsCommonAcAmplitude,

            SpiceAttributeVsCommonAcPhase,

            SpiceAttributeVsCommonSeriesResistance,

            SpiceAttributeVsCommonParallelCapacitance,

            SpiceVisibleVsCommonAcAnalysis,

            SpiceVisibleVsCommonParallelProperty,

            SpiceAttributeVsNormalDCValue,

            SpiceVisibleVsNormal,

            SpiceAttributeVsPulseVinitial,

            SpiceAttributeVsPulseVon,

            SpiceAttributeVsPulseTdelay,

            SpiceAttributeVsPulseTrise,
            
            SpiceAttributeVsPulseTfall,
            
            SpiceAttributeVsPulseTon,
            
            SpiceAttributeVsPulseTperiod,
            
            SpiceAttributeVsPulseNcycles,
            
            SpiceVisibleVsPulse,

            SpiceAttributeVsSineDcOffset,

            SpiceAttributeVsSineAmplitude,

            SpiceAttributeVsSineFreq,

            SpiceAttributeVsSineTdelay,

            SpiceAttributeVsSineTheta,

            SpiceAttributeVsSinePhi,

            SpiceAttributeVsSineNcycles,

            SpiceVisibleVsSine,

            SpiceAttributeVsExpVinitial,

            SpiceAttributeVsExpVpulsed,

            SpiceAttributeVsExpRiseDelay,

            SpiceAttributeVsExpRiseTau,

            SpiceAttributeVsExpFallDelay,

            SpiceAttributeVsExpFallTau,

            SpiceVisibleVsExp,

            SpiceAttributeVsSffmDcOffset,

            SpiceAttributeVsSffmAmplitude,

            SpiceAttributeVsSffmCarrierFreq,

            SpiceAttributeVsSffmModulationIndex,

            SpiceAttributeVsSffmSignalFreq,

            SpiceVisibleVsSffm,

            SpiceAttributeVsPwlValueTime,

            SpiceAttributeVsPwlValueValue,

            SpiceVisibleVsPwl,

            SpiceModelSpiceOrder,

            SpiceModelFileName,

            SpiceAttributeInvalid,

            // Keys of the UL converter's SPICE attributes (070, ULConverter.SymbolAdjustmentsAndSpice), after the end so the
            // values above stay as they are.
            DEVICE,
            TEMPLATE,
            ARGC,
            EXCLMODEL,
            MODEL,
            MODELPART,
            PACKAGE,
            SIMPINORDER,
            XTND0,
            XTND1,
            XTND2,
            PREFIX,
            VALUE,
        }
    }
}
