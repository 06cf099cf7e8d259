/*
 * The top of the spice settings tree: a kind object plus one SpiceVoltageSource and one
 * SpiceCurrentSource, each created on first read and parented to this supply. Both sources are
 * kept together, and nothing in this class clears one of them when the other is used or when Type
 * changes. The setters parent a new child only when Set returns true.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// A power supply of a part: its kind and the settings of the voltage and the current source.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpicePowerSupply", Namespace = "http://schema.example/2011")]
    public partial class SpicePowerSupply : VisualBase
    {
        private SpicePowType _type;

        [DataMember]
        public virtual SpicePowType Type
        {
            get
            {
                // Read-time creation gives every caller a non-null SpicePowType, even on a supply
                // deserialized without one.
                if (_type == null)
                {
                    _type = new SpicePowType();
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

        private SpiceVoltageSource _voltageSource;

        [DataMember]
        public virtual SpiceVoltageSource VoltageSource
        {
            get
            {
                if (_voltageSource == null)
                {
                    _voltageSource = new SpiceVoltageSource();
                    _voltageSource.SetParent(this);
                }
                return _voltageSource;
            }
            set
            {
                // Assigning a whole VoltageSource replaces every waveform setting beneath it in
                // one step.
                if (Set(nameof(VoltageSource), ref _voltageSource, value))
                {
                    value?.SetParent(this);
                }
            }
        }

        private SpiceCurrentSource _currentSource;

        [DataMember]
        public virtual SpiceCurrentSource CurrentSource
        {
            get
            {
                if (_currentSource == null)
                {
                    _currentSource = new SpiceCurrentSource();
                    _currentSource.SetParent(this);
                }
                return _currentSource;
            }
            set
            {
                if (Set(nameof(CurrentSource), ref _currentSource, value))
                {
                    // Null passes through Set but skips SetParent; the next read of CurrentSource
                    // makes a new empty one.
                    value?.SetParent(this);
                }
            }
        }
    }
}
