using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Renrano.Type;
using Renrano.Utility.Collection;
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
    [DataContract(Name="CopperConnectSettingLayerSetting", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoContract()]
    public class CopperConnectSettingLayerSetting : AbstractStratifiedSetting
    {
        
        private CopperConnectSettingOfEachShape padField;
        
        private CopperConnectSettingOfEachShape viaField;
        
        private CopperConnectSettingOfEachShape sMDField;
        
        public override void SetDefaultSetting()
        {
            base.SetDefaultSetting();
        }

        public CopperConnectSettingParticle GetParticle(int layer,AbstractData obj)
        {
            CopperConnectSettingOfEachShape eShape;
            if (obj is PadStack)
            {
                var padStack = obj as PadStack;
                if (padStack.GetLayerLength().IsSMD)
                {
                    eShape = SMD;
                }
                else if (obj.ItemType == PCBItemType.PadStack)
                {
                    eShape = Pad;
                }
                else if (obj.ItemType == PCBItemType.ViaStack)
                {
                    eShape = Via;
                }
                else
                {
                    return null;
                }

                var data = padStack.GetPad(layer, "Electric");
                if (data == null)
                {
                    return null;
                }

                return eShape.GetParticle(data.ItemType);
            }
            else
            {
                return null;
            }
        }

        public CopperConnectSettingParticle GetAnyParicle()
        {
            return Pad.GetParticle(PCBItemType.RoundPad);
        }

        [DataMember()]
        public CopperConnectSettingOfEachShape Pad
        {
            get
            {
                if ((this.padField == null))
                {
                    this.padField = new CopperConnectSettingOfEachShape();
                    OnAfterPropertyChanged("padField",this);
                }
                return this.padField;
            }
            set
            {
                if (this.padField == null || !this.padField.Equals(value))
                {
                    OnBeforePropertyChanged("Pad", this);
                    this.padField = value;
                    OnAfterPropertyChanged("Pad", this);
                }
            }
        }
        
        [DataMember()]
        public CopperConnectSettingOfEachShape Via
        {
            get
            {
                if ((this.viaField == null))
                {
                    this.viaField = new CopperConnectSettingOfEachShape();
                    OnAfterPropertyChanged("viaField",this);
                }
                return this.viaField;
            }
            set
            {
                if (this.viaField == null || !this.viaField.Equals(value))
                {
                    OnBeforePropertyChanged("Via", this);
                    this.viaField = value;
                    OnAfterPropertyChanged("Via", this);
                }
            }
        }
        
        [DataMember()]
        public CopperConnectSettingOfEachShape SMD
        {
            get
            {
                if ((this.sMDField == null))
                {
                    this.sMDField = new CopperConnectSettingOfEachShape();
                    OnAfterPropertyChanged("sMDField",this);
                }
                return this.sMDField;
            }
            set
            {
                if (this.sMDField == null || !this.sMDField.Equals(value))
                {
                    OnBeforePropertyChanged("SMD", this);
                    this.sMDField = value;
                    OnAfterPropertyChanged("SMD", this);
                }
            }
        }
    }
}
