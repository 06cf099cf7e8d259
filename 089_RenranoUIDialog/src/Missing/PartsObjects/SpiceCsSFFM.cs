/*
 * Holds the single-frequency FM current waveform: DC offset, amplitude, carrier frequency,
 * modulation index and signal frequency, all as text, plus a Visible flag. Each setter stores
 * through Set with the property's own name.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Single-frequency FM current waveform.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceCsSFFM", Namespace = "http://schema.example/2011")]
    public partial class SpiceCsSFFM : VisualBase
    {
        /// <summary>
        /// DCOffset and Amplitude share their names with SpiceCsSINE, but they are fields of a
        /// separate object, so editing one leaves the other unchanged.
        /// </summary>
        private string _dCOffset;

        [DataMember]
        public virtual string DCOffset
        {
            get { return _dCOffset; }
            set { Set(nameof(DCOffset), ref _dCOffset, value); }
        }

        private string _amplitude;

        [DataMember]
        public virtual string Amplitude
        {
            get { return _amplitude; }
            set { Set(nameof(Amplitude), ref _amplitude, value); }
        }

        /// <summary>
        /// Frequencies are kept as text; nothing here converts them or checks units.
        /// </summary>
        private string _carrierFreq;

        [DataMember]
        public virtual string CarrierFreq
        {
            get { return _carrierFreq; }
            set { Set(nameof(CarrierFreq), ref _carrierFreq, value); }
        }

        private string _modulationIndex;

        [DataMember]
        public virtual string ModulationIndex
        {
            get { return _modulationIndex; }
            set { Set(nameof(ModulationIndex), ref _modulationIndex, value); }
        }

        private string _signalFreq;

        [DataMember]
        public virtual string SignalFreq
        {
            get { return _signalFreq; }
            set { Set(nameof(SignalFreq), ref _signalFreq, value); }
        }

        /// <summary>
        /// Visible starts false.
        /// </summary>
        private bool _visible;

        [DataMember]
        public virtual bool Visible
        {
            get { return _visible; }
            set { Set(nameof(Visible), ref _visible, value); }
        }
    }
}
