using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Type;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    using System;

    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/pcb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/pcb", IsNullable=true)]
    [ProtoContract]
    [DataContract(Name="TearDropSettingEnable", Namespace="http://schemas.4cept.com/2011/pcb")]
    public class TearDropSettingEnable : SerializableObject
    {
        
        private bool enableRoundField;
        
        private bool enableSquareField;

        private bool enableOblongField;

        private bool enableRectangleField;

        private bool enableCustomField;

        /// <summary>
        /// パッドでティアドロップが有効かを返す
        /// </summary>
        public bool IsEnabledShape(AbstractPad obj)
        {
            switch(obj.ItemTypeBit)
            {
                case PCBItemType.BitType.ThroughHoleCircleToSquarePad:
                    return EnableRound;
                case PCBItemType.BitType.ThroughHoleSquarePad:
                    return EnableSquare;
                case PCBItemType.BitType.ThroughHoleRectanglePad:
                    return EnableRectangle;
                case PCBItemType.BitType.ThroughHoleOblongPad:
                    return EnableOblong;
                default:
                    return EnableCustom;
            }
        }

        public TearDropSettingEnable()
        {
            enableRoundField = true;
            enableSquareField = true;
            enableOblongField = true;
            enableRectangleField = true;
            enableCustomField = true;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableRound
        {
            get
            {
                return this.enableRoundField;
            }
            set
            {
                if ((this.enableRoundField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EnableRound");
                    this.enableRoundField = value;
                    OnAfterPropertyChanged("EnableRound");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableSquare
        {
            get
            {
                return this.enableSquareField;
            }
            set
            {
                if ((this.enableSquareField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EnableSquare");
                    this.enableSquareField = value;
                    OnAfterPropertyChanged("EnableSquare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableOblong
        {
            get
            {
                return this.enableOblongField;
            }
            set
            {
                if ((this.enableOblongField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EnableOblong");
                    this.enableOblongField = value;
                    OnAfterPropertyChanged("EnableOblong");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableRectangle
        {
            get
            {
                return this.enableRectangleField;
            }
            set
            {
                if ((this.enableRectangleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EnableRectangle");
                    this.enableRectangleField = value;
                    OnAfterPropertyChanged("EnableRectangle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableCustom
        {
            get
            {
                return this.enableCustomField;
            }
            set
            {
                if ((this.enableCustomField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("EnableCustom");
                    this.enableCustomField = value;
                    OnAfterPropertyChanged("EnableCustom");
                }
            }
        }
    }
}
