using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [DataContract(Name="CopperConnectSettingParticle", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class CopperConnectSettingParticle : SerializableObject
    {
        
        private string connectTypeField;
        
        private string conductorTypeField;
        
        private long conductorThicknessField;
        
        private long airGapField;

        private bool isSkewField;

        [XmlIgnore()]
        public CopperConnectionSettingType SharedConnectType
        {
            get
            {
                if (CopperConnectionSettingType.Dictionary.ContainsKey(ConnectType.ToStringOrEmpty()))
                {
                    return CopperConnectionSettingType.Dictionary[ConnectType];
                }
                return CopperConnectionSettingType.Fill;
            }
            set
            {
                ConnectType = value.ToString();
            }
        }

        [XmlIgnore()]
        public CopperConductorType SharedConductorType
        {
            get
            {
                if (CopperConductorType.Dictionary.ContainsKey(ConductorType.ToStringOrEmpty()))
                {
                    return CopperConductorType.Dictionary[ConductorType];
                }
                return CopperConductorType.Four;
            }
            set
            {
                ConductorType = value.ToString();
            }
        }

        public EntityHash CreateHashDesignRule()
        {
            string text = $"copper_connect_setting_particle:connect_type={ConnectType},conductor_type={ConductorType},conductor_thickness={ConductorThickness},air_gap={AirGap},is_skew={IsSkew}";
            return new EntityHash { Name = text, SortKey = text };
        }

        public CopperConnectSettingParticle()
        {
            this.connectTypeField = "Fill";
            this.conductorTypeField = "Four";
            this.conductorThicknessField = ((long)(300000000));
            this.airGapField = ((long)(300000000));
        }
        
        [DataMember()]
        public string ConnectType
        {
            get
            {
                return this.connectTypeField;
            }
            set
            {
                if (this.connectTypeField == null || !this.connectTypeField.Equals(value))
                {
                    OnBeforePropertyChanged("ConnectType", this);
                    this.connectTypeField = value;
                    OnAfterPropertyChanged("ConnectType", this);
                }
            }
        }
        
        [DataMember()]
        public string ConductorType
        {
            get
            {
                return this.conductorTypeField;
            }
            set
            {
                if (this.conductorTypeField == null || !this.conductorTypeField.Equals(value))
                {
                    OnBeforePropertyChanged("ConductorType", this);
                    this.conductorTypeField = value;
                    OnAfterPropertyChanged("ConductorType", this);
                }
            }
        }
        
        [DataMember()]
        public long ConductorThickness
        {
            get
            {
                return this.conductorThicknessField;
            }
            set
            {
                if (!this.conductorThicknessField.Equals(value))
                {
                    OnBeforePropertyChanged("ConductorThickness", this);
                    this.conductorThicknessField = value;
                    OnAfterPropertyChanged("ConductorThickness", this);
                }
            }
        }
        
        [DataMember()]
        public long AirGap
        {
            get
            {
                return this.airGapField;
            }
            set
            {
                if (!this.airGapField.Equals(value))
                {
                    OnBeforePropertyChanged("AirGap", this);
                    this.airGapField = value;
                    OnAfterPropertyChanged("AirGap", this);
                }
            }
        }

        [DataMember()]
        public bool IsSkew
        {
            get
            {
                return this.isSkewField;
            }
            set
            {
                if (!this.isSkewField.Equals(value))
                {
                    OnBeforePropertyChanged("IsSkew", this);
                    this.isSkewField = value;
                    OnAfterPropertyChanged("IsSkew", this);
                }
            }
        }
    }
}
