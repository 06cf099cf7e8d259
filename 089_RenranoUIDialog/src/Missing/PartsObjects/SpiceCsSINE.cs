/*
 * Holds the sine current waveform: DC offset, amplitude, frequency, delay, Theta, Phi and a cycle
 * count, all as text, plus a Visible flag. Each property writes through Set under its own nameof,
 * so one name serves both the change notice and the data contract.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Sine current waveform.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceCsSINE", Namespace = "http://schema.example/2011")]
    public partial class SpiceCsSINE : VisualBase
    {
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
        /// Freq is free text, so a unit-suffixed entry is kept exactly as typed; nothing here
        /// parses it.
        /// </summary>
        private string _freq;

        [DataMember]
        public virtual string Freq
        {
            get { return _freq; }
            set { Set(nameof(Freq), ref _freq, value); }
        }

        private string _tdelay;

        [DataMember]
        public virtual string Tdelay
        {
            get { return _tdelay; }
            set { Set(nameof(Tdelay), ref _tdelay, value); }
        }

        /// <summary>
        /// Theta and Phi are plain text with no default, so both read null until set.
        /// </summary>
        private string _theta;

        [DataMember]
        public virtual string Theta
        {
            get { return _theta; }
            set { Set(nameof(Theta), ref _theta, value); }
        }

        private string _phi;

        [DataMember]
        public virtual string Phi
        {
            get { return _phi; }
            set { Set(nameof(Phi), ref _phi, value); }
        }

        /// <summary>
        /// Ncycles is text, not a number, so an empty or non-integer count is kept unchanged.
        /// </summary>
        private string _ncycles;

        [DataMember]
        public virtual string Ncycles
        {
            get { return _ncycles; }
            set { Set(nameof(Ncycles), ref _ncycles, value); }
        }

        private bool _visible;

        [DataMember]
        public virtual bool Visible
        {
            get { return _visible; }
            set { Set(nameof(Visible), ref _visible, value); }
        }
    }
}
