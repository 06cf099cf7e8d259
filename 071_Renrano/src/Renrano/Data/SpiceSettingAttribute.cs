using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://schemas.vendor.example/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.vendor.example/2011", Name="SpiceSettingAttribute")]
    public class SpiceSettingAttribute : Entity {
        
        private string keyField;
        
        private SettingSpiceValue valueField;

        public SpiceSettingAttribute.SpiceAttributeKey ToEnumKey(){
			return SpiceSettingAttribute.ToEnumKey(Key);
		}
       public static SpiceSettingAttribute.SpiceAttributeKey ToEnumKey(string key){
       		SpiceAttributeKey ret;
       		if(!SpiceAttributeKey.TryParse(key, out ret)){
				if( SpiceSettingAttribute.ToEnumVariableAttributeKey(key, out ret) ){
				return ret;
			}
				return SpiceAttributeKey.SpiceAttributeInvalid;
				}
			if(!System.Enum.IsDefined(typeof(SpiceSettingAttribute.SpiceAttributeKey), ret)){
				return SpiceAttributeKey.SpiceAttributeInvalid;
				}
				return ret;
		}
		
       public static bool ToEnumVariableAttributeKey(string value, out SpiceSettingAttribute.SpiceAttributeKey key){
			if(value.StartsWith(SpiceAttributeKey.SpiceAttributeGndSettingNetName.ToString())){
				key = SpiceAttributeKey.SpiceAttributeGndSettingNetName;
			}else{
				key = SpiceAttributeKey.SpiceAttributeInvalid;
				return false;
			}
			return true;
		}
		public static bool IsEnumVariableAttributeKey(SpiceSettingAttribute.SpiceAttributeKey key){
			return key == SpiceAttributeKey.SpiceAttributeGndSettingNetName;
		}
		
		public enum SpiceAttributeKey
		{
			SpiceAttributeCommonSelectedRunSpice,

			SpiceAttributeTransientTStop,
			SpiceAttributeTransientTStart,
			SpiceAttributeTransientTStep,
			SpiceAttributeTransientStartUp,
			SpiceAttributeTransientSteady,
			SpiceAttributeTransientNoDiscard,
			SpiceAttributeTransientStep,
			SpiceAttributeTransientUIC,

			SpiceAttributeAcAnalysisType,
			SpiceAttributeAcAnalysisNPoints,
			SpiceAttributeAcAnalysisStartFreq,
			SpiceAttributeAcAnalysisStopFreq,

			SpiceAttributeNoiseOutput,
			SpiceAttributeNoiseInput,
			SpiceAttributeNoiseType,
			SpiceAttributeNoisePoints,
			SpiceAttributeNoiseStartFreq,
			SpiceAttributeNoiseEndFreq,

			SpiceAttributeDcSweepFirstSource,SpiceAttributeDcSweepFirstType,
			SpiceAttributeDcSweepFirstStart,SpiceAttributeDcSweepFirstStop,SpiceAttributeDcSweepFirstIncr,
			SpiceAttributeDcSweepSecondSource,SpiceAttributeDcSweepSecondType,
			SpiceAttributeDcSweepSecondStart,SpiceAttributeDcSweepSecondStop,SpiceAttributeDcSweepSecondIncr,
			SpiceAttributeDcSweepThirdSource,SpiceAttributeDcSweepThirdType,
			SpiceAttributeDcSweepThirdStart,SpiceAttributeDcSweepThirdStop,SpiceAttributeDcSweepThirdIncr,

			SpiceAttributeDcTransferOut,SpiceAttributeDcTransferSource,

			SpiceAttributeOption,

			SpiceAttributeGndSettingNetName,

			SpiceAttributeInvalid
		}

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                if ((this.keyField == null)
                            || (this.keyField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Key", this);
                    this.keyField = value;
                    this.OnAfterPropertyChanged("Key", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SettingSpiceValue Value {
            get {
                if ((this.valueField == null)) {
                    this.valueField = new SettingSpiceValue();
                    this.OnAfterPropertyChanged("valueField", this);
                }
                return this.valueField;
            }
            set {
                if ((this.valueField == null)
                            || (this.valueField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }
    }
}
