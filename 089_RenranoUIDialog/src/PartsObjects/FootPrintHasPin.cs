/*
 * Holds one footprint pin for a list view as data-contract members: pin number, electrical type,
 * visibility, swap, connection, gate and pin assignment, and a redundancy flag. Setters follow a
 * change-only pattern: equal values do nothing; otherwise they call OnBeforePropertyChanged, store
 * the value, then call OnAfterPropertyChanged. The PinElec and PinVisible strings are the stored
 * form; PinElecType and PinVisibleType turn them into typed values with fallbacks, and the
 * Description properties read those. The derived properties have no fields of their own, so
 * OnAfterPropertyChanged raises their names whenever the backing string changes.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Extension;
#pragma warning disable 0414

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// This is a [DataContract] that defines the data transfer object of a footprint pin.
    /// </summary>
	[DataContract( Name="FootPrintHasPin" , Namespace="http://schema.vendor.example/2011" )]
    public class FootPrintHasPin : Renrano.UI.Dialog.PartsObjects.ListViewItemModel
    {

        private string pinNumber;
        [DataMember]
        public virtual string PinNumber
        {
            get { return pinNumber; }
            set
            {
                // Null over null and ordinal-equal strings skip the hooks; e.g. "1" over "1" is
                // silent, while "1" over null fires both.
                if ((pinNumber != null || value != null) && (pinNumber == null || !pinNumber.Equals(value)))
                {
                    OnBeforePropertyChanged("PinNumber", this);
                    pinNumber = value;
                    OnAfterPropertyChanged("PinNumber", this);
                }
            }
        }

        private string pinElec;
        [DataMember]
        public virtual string PinElec
        {
            get { return pinElec; }
            set
            {
                // PinElec is the stored text behind PinElecType; writing it, directly or through
                // the PinElecType setter, refreshes PinElecType and PinElecDescription.
                if ((pinElec != null || value != null) && (pinElec == null || !pinElec.Equals(value)))
                {
                    OnBeforePropertyChanged("PinElec", this);
                    pinElec = value;
                    OnAfterPropertyChanged("PinElec", this);
                }
            }
        }
        /// <summary>
        /// Holds the text "PinElecType", the name that OnAfterPropertyChanged raises when PinElec
        /// changes.
        /// </summary>
        public const string PinElecTypeProperty = "PinElecType";
        protected ElectricType _pin_elec_type = ElectricType.UndefinedPin;

        private string pinVisible;
        [DataMember]
        public virtual string PinVisible
        {
            get { return pinVisible; }
            set
            {
                // PinVisible is the stored text behind PinVisibleType; a change here also raises
                // PinVisibleType and PinVisibleDescription.
                if ((pinVisible != null || value != null) && (pinVisible == null || !pinVisible.Equals(value)))
                {
                    OnBeforePropertyChanged("PinVisible", this);
                    pinVisible = value;
                    OnAfterPropertyChanged("PinVisible", this);
                }
            }
        }

        private string pinSwap;
        [DataMember]
        public virtual string PinSwap
        {
            get { return pinSwap; }
            set
            {
                // PinSwap, PinAssignGate and PinAssignPinNumber raise their own hooks but do not
                // trigger Breath in OnBeforePropertyChanged.
                if ((pinSwap != null || value != null) && (pinSwap == null || !pinSwap.Equals(value)))
                {
                    OnBeforePropertyChanged("PinSwap", this);
                    pinSwap = value;
                    OnAfterPropertyChanged("PinSwap", this);
                }
            }
        }

        private bool pinConnect;
        [DataMember]
        public virtual bool PinConnect
        {
            get { return pinConnect; }
            set
            {
                // Bool setters compare with Equals, so true over true raises nothing; a real
                // change also runs Breath.
                if (!pinConnect.Equals(value))
                {
                    OnBeforePropertyChanged("PinConnect", this);
                    pinConnect = value;
                    OnAfterPropertyChanged("PinConnect", this);
                }
            }
        }

        private string pinAssignGate;
        [DataMember]
        public virtual string PinAssignGate
        {
            get { return pinAssignGate; }
            set
            {
                if ((pinAssignGate != null || value != null) && (pinAssignGate == null || !pinAssignGate.Equals(value)))
                {
                    OnBeforePropertyChanged("PinAssignGate", this);
                    pinAssignGate = value;
                    OnAfterPropertyChanged("PinAssignGate", this);
                }
            }
        }

        private string pinAssignPinNumber;
        [DataMember]
        public virtual string PinAssignPinNumber
        {
            get { return pinAssignPinNumber; }
            set
            {
                if ((pinAssignPinNumber != null || value != null) && (pinAssignPinNumber == null || !pinAssignPinNumber.Equals(value)))
                {
                    OnBeforePropertyChanged("PinAssignPinNumber", this);
                    pinAssignPinNumber = value;
                    OnAfterPropertyChanged("PinAssignPinNumber", this);
                }
            }
        }

        private bool isRedundant;
        [DataMember]
        public virtual bool IsRedundant
        {
            get { return isRedundant; }
            set
            {
                if (!isRedundant.Equals(value))
                {
                    OnBeforePropertyChanged("IsRedundant", this);
                    isRedundant = value;
                    OnAfterPropertyChanged("IsRedundant", this);
                }
            }
        }


        #region Constructor

		/// <summary>
		/// Initialize a instance with defaults.
		/// </summary>
        public FootPrintHasPin()
        {

        }
        #endregion

        #region Deserialization process

		/// <summary>
		/// Because this is a deserialization event handler, any initialization is not executed in the constructor.
		/// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

		/// <summary>
		/// [EntityBase] When initialized , Respond to this .
		/// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

		/// <summary>
		/// [EntityBase] Occurs before a property is changed on this Entity.
		/// </summary>
        /// <param name="property_name">Name of the property.</param>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            // The base hook receives this instance as sender whatever the sender argument is, and
            // it runs before Breath.
            base.OnBeforePropertyChanged(property_name, this);

            // Breath runs for PinElec, IsRedundant, PinConnect, PinNumber and PinVisible, before
            // the new value is stored.
            if (property_name == "PinElec" ||
                property_name == "IsRedundant" ||
                property_name == "PinConnect" ||
                property_name == "PinNumber" ||
                property_name == "PinVisible" ||
                property_name == "PinVisible")
            {
                Breath();
            }
        }

		/// <summary>
		/// [EntityBase] Occurs when a property is changed on this Entity.
		/// </summary>
        /// <param name="property_name">Name of the property.</param>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // Derived names are raised before the base call for the source property, so listeners
            // see PinElecType and PinElecDescription change first.
            if (property_name == "PinElec")
            {
                OnPropertyChanged("PinElecType");
                OnPropertyChanged("PinElecDescription");
            }
            else if (property_name == "PinVisible")
            {
                OnPropertyChanged("PinVisibleType");
                OnPropertyChanged("PinVisibleDescription");
            }

            base.OnAfterPropertyChanged(property_name, sender);
        }   

        #endregion

        public override string ToString()
        {
            // Returns the raw pin number, which is null while PinNumber is unset.
            return PinNumber;
        }
        
        #region 特殊属性値の取得
        /// <summary>
        /// [ガイド] Pin Visible Type投影属性
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual PinVisibleType PinVisibleType
        {
            // When ToPinVisibleType yields null, reading falls back to VisibleAll. Setting stores
            // value.ToStringOrNull() in PinVisible and so goes through that setter: Breath runs,
            // then PinVisibleType and PinVisibleDescription are raised. If the resulting text
            // matches what is already stored, nothing happens.
            get { return PinVisible.ToPinVisibleType() ?? PinVisibleType.VisibleAll; }
            set { PinVisible = value.ToStringOrNull(); }
        }

        /// <summary>
        /// [ガイド] Element Type投影属性
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual ElectricType PinElecType
        {
            // Same shape as PinVisibleType: a null from ToElectricType falls back to UndefinedPin,
            // and setting writes the string form into PinElec so the PinElec notifications fire.
            get { return PinElec.ToElectricType() ?? ElectricType.UndefinedPin; }
            set { PinElec = value.ToStringOrNull(); }
        }

        /// <summary>
        /// [ガイド] Pin Visible Description投影属性
        /// </summary>
        public virtual string PinVisibleDescription
        {
            // Computed on each read from PinVisibleType through ToDescription. Without
            // [DataMember] it is left out of data-contract serialization, and it is refreshed only
            // through the PinVisible change notification.
            get { return (PinVisibleType ?? PinVisibleType.VisibleAll).ToDescription(); }
        }

        /// <summary>
        /// [ガイド] Element Description投影属性
        /// </summary>
        public virtual string PinElecDescription
        {
            // Follows PinElecType in the same way and is raised when PinElec changes.
            get { return (PinElecType ?? ElectricType.UndefinedPin).ToDescription(); }
        }
        #endregion
    }
}
