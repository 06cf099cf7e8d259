using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The SPICE settings the library editor shows for a part: its kind, the device and the power supply.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceItem", Namespace = "http://schema.example/2011")]
    public partial class SpiceItem : VisualBase
    {
        private SpiceItemType _type;

        [DataMember]
        public virtual SpiceItemType Type
        {
            get
            {
                if (_type == null)
                {
                    _type = new SpiceItemType();
                    _type.SetParent(this);
                }
                return _type;
            }
            set
            {
                if (Set(nameof(Type), ref _type, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceDevice _device;

        [DataMember]
        public virtual SpiceDevice Device
        {
            get
            {
                if (_device == null)
                {
                    _device = new SpiceDevice();
                    _device.SetParent(this);
                }
                return _device;
            }
            set
            {
                if (Set(nameof(Device), ref _device, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpicePowerSupply _powerSupply;

        [DataMember]
        public virtual SpicePowerSupply PowerSupply
        {
            get
            {
                if (_powerSupply == null)
                {
                    _powerSupply = new SpicePowerSupply();
                    _powerSupply.SetParent(this);
                }
                return _powerSupply;
            }
            set
            {
                if (Set(nameof(PowerSupply), ref _powerSupply, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        /// <summary>
        /// The settings of a new part: a device item (the kind the library reader falls back to) with an empty
        /// device and power supply.
        /// </summary>
        public void Initialize()
        {
            Type = new SpiceItemType() { Value = SpiceItemType.SpiceItemTypeIdentify.device.ToString() };
            Device = new SpiceDevice();
            PowerSupply = new SpicePowerSupply();
        }

        public void SetDevice(SpiceDevice device)
        {
            Device = device;
        }

        public void SetPowerSupply(SpicePowerSupply powerSupply)
        {
            PowerSupply = powerSupply;
        }

        /// <summary>The choices of the library editor's pin rows (LibraryHasPin): the device's pin order for pin_count pins.</summary>
        public System.Collections.Generic.IEnumerable<string> GetPinOrder(int pin_count)
        {
            return Device.GetPinOrder(pin_count);
        }
    }
}
