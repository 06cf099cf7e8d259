/*
 * Holds the exponential voltage waveform: Vinitial and Vpulsed, then a delay and a time constant
 * for each of the rise and the fall, all as text, plus a Visible flag. Its members match
 * SpiceCsEXP name for name but live in a separate object, so editing one never changes the other.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Exponential voltage waveform.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceVsEXP", Namespace = "http://schema.example/2011")]
    public partial class SpiceVsEXP : VisualBase
    {
        /// <summary>
        /// Text fields default to null and keep any string given, an empty one included.
        /// </summary>
        private string _vinitial;

        [DataMember]
        public virtual string Vinitial
        {
            get { return _vinitial; }
            set { Set(nameof(Vinitial), ref _vinitial, value); }
        }

        private string _vpulsed;

        [DataMember]
        public virtual string Vpulsed
        {
            get { return _vpulsed; }
            set { Set(nameof(Vpulsed), ref _vpulsed, value); }
        }

        private string _riseDelay;

        [DataMember]
        public virtual string RiseDelay
        {
            get { return _riseDelay; }
            set { Set(nameof(RiseDelay), ref _riseDelay, value); }
        }

        private string _riseTau;

        [DataMember]
        public virtual string RiseTau
        {
            get { return _riseTau; }
            set { Set(nameof(RiseTau), ref _riseTau, value); }
        }

        /// <summary>
        /// Fall values are independent of the rise pair; nothing here orders the two delays.
        /// </summary>
        private string _fallDelay;

        [DataMember]
        public virtual string FallDelay
        {
            get { return _fallDelay; }
            set { Set(nameof(FallDelay), ref _fallDelay, value); }
        }

        private string _fallTau;

        [DataMember]
        public virtual string FallTau
        {
            get { return _fallTau; }
            set { Set(nameof(FallTau), ref _fallTau, value); }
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
