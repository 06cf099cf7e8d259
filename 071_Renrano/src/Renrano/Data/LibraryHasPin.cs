using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;


namespace Renrano.Data
{

    /// <summary>
    ///ライブラリピン
    /// </summary>
    [ProtoContract()]
    [XmlType(Namespace= "http://schemas.example/2011")]
    [XmlRoot(Namespace="http://schemas.example/2011", IsNullable=true)]
    [DesignerCategory("code")]
    [DataContract(Name = "LibraryHasPin", Namespace = "http://schemas.example/2011")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    public class LibraryHasPin : Entity
    {


        [EditorBrowsable(EditorBrowsableState.Never)]
        private string pinNameField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string pinNumberField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string swapField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string visibleField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string electricTypeField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool connectField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string remarksField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string allowableVoltageField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private SpicePinOrder spiceOrderField;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<string> MultiPinNos
        {
            get
            {
                return AbstractPin.SplitPinNumber(PinNumber);
            }
            set
            {
                PinNumber = AbstractPin.JoinPinNumbers(value);
            }
        }


        /// <summary>
        /// Cloneメソッド
        /// </summary>
        public LibraryHasPin Clone()
        {
            return new LibraryHasPin()
            {
                PinName = this.pinNameField,
                PinNumber = this.pinNumberField,
                Swap = this.swapField,
                Visible = this.visibleField,
                ElectricType = this.electricTypeField,
                Connect = this.connectField,
                Remarks = this.remarksField,
                SpiceOrder = this.spiceOrderField,
                AllowableVoltage = this.allowableVoltageField,
            };
        }


        // ############### プロパティ ############### //
        [ProtoMember(1)]
        [XmlElement(Order = 0)]
        [DataMember()]
        public virtual string PinName
        {
            get
            {
                return this.pinNameField;
            }
            set
            {
                if ((pinNameField != null))
                {
                    if ((pinNameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PinName", this);
                        this.pinNameField = value;
                        this.OnAfterPropertyChanged("PinName", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("PinName", this);
                    this.pinNameField = value;
                    this.OnAfterPropertyChanged("PinName", this);
                }
            }
        }

        [ProtoMember(2)]
        [XmlElement(Order = 1)]
        [DataMember()]
        public virtual string PinNumber
        {
            get
            {
                return this.pinNumberField;
            }
            set
            {
                if ((pinNumberField != null))
                {
                    if ((pinNumberField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PinNumber", this);
                        this.pinNumberField = value;
                        this.OnAfterPropertyChanged("PinNumber", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("PinNumber", this);
                    this.pinNumberField = value;
                    this.OnAfterPropertyChanged("PinNumber", this);
                }
            }
        }

        [ProtoMember(3)]
        [XmlElement(Order = 2)]
        [DataMember()]
        public virtual string Swap
        {
            get
            {
                return this.swapField;
            }
            set
            {
                if ((swapField != null))
                {
                    if ((swapField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Swap", this);
                        this.swapField = value;
                        this.OnAfterPropertyChanged("Swap", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Swap", this);
                    this.swapField = value;
                    this.OnAfterPropertyChanged("Swap", this);
                }
            }
        }

        [ProtoMember(4)]
        [XmlElement(Order = 3)]
        [DataMember()]
        public virtual string Visible
        {
            get
            {
                return this.visibleField;
            }
            set
            {
                if ((visibleField != null))
                {
                    if ((visibleField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Visible", this);
                        this.visibleField = value;
                        this.OnAfterPropertyChanged("Visible", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visibleField = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }

        [ProtoMember(5)]
        [XmlElement(Order = 4)]
        [DataMember()]
        public virtual string ElectricType
        {
            get
            {
                return this.electricTypeField;
            }
            set
            {
                if ((electricTypeField != null))
                {
                    if ((electricTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ElectricType", this);
                        this.electricTypeField = value;
                        this.OnAfterPropertyChanged("ElectricType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ElectricType", this);
                    this.electricTypeField = value;
                    this.OnAfterPropertyChanged("ElectricType", this);
                }
            }
        }

        [ProtoMember(6)]
        [XmlElement(Order = 5)]
        [DataMember()]
        public virtual bool Connect
        {
            get
            {
                return this.connectField;
            }
            set
            {
                if ((connectField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Connect", this);
                    this.connectField = value;
                    this.OnAfterPropertyChanged("Connect", this);
                }
            }
        }

        [ProtoMember(7)]
        [XmlElement(Order = 6)]
        [DataMember()]
        public virtual string Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                if ((remarksField != null))
                {
                    if ((remarksField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Remarks", this);
                        this.remarksField = value;
                        this.OnAfterPropertyChanged("Remarks", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Remarks", this);
                    this.remarksField = value;
                    this.OnAfterPropertyChanged("Remarks", this);
                }
            }
        }

        [ProtoMember(8)]
        [XmlElement(Order = 7)]
        [DataMember()]
        public virtual string AllowableVoltage
        {
            get
            {
                return this.allowableVoltageField;
            }
            set
            {
                if ((allowableVoltageField != null))
                {
                    if ((allowableVoltageField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("AllowableVoltage", this);
                        this.allowableVoltageField = value;
                        this.OnAfterPropertyChanged("AllowableVoltage", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("AllowableVoltage", this);
                    this.allowableVoltageField = value;
                    this.OnAfterPropertyChanged("AllowableVoltage", this);
                }
            }
        }

        [ProtoMember(9)]
        [XmlElement(Order = 8)]
        [DataMember()]
        public virtual SpicePinOrder SpiceOrder
        {
            get
            {
                if ((this.spiceOrderField == null))
                {
                    this.spiceOrderField = new SpicePinOrder();
                    this.OnAfterPropertyChanged("spiceOrderField", this);
                }
                return this.spiceOrderField;
            }
            set
            {
                if ((spiceOrderField != null))
                {
                    if ((spiceOrderField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SpiceOrder", this);
                        this.spiceOrderField = value;
                        this.OnAfterPropertyChanged("SpiceOrder", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("SpiceOrder", this);
                    this.spiceOrderField = value;
                    this.OnAfterPropertyChanged("SpiceOrder", this);
                }
            }
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }
    }
}
