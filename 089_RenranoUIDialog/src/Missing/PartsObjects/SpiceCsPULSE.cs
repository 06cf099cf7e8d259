/*
 * Holds the pulse current waveform: L1 and L2, a delay, rise and fall times, an on time, a period
 * and a cycle count, all kept as text, plus a Visible flag. Each property stores its value through
 * Set under its own name, so the notified name matches the serialized member.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Pulse current waveform.
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceCsPULSE", Namespace = "http://schema.example/2011")]
    public partial class SpiceCsPULSE : VisualBase
    {
        private string _l1;

        [DataMember]
        public virtual string L1
        {
            get { return _l1; }
            set { Set(nameof(L1), ref _l1, value); }
        }

        private string _l2;

        [DataMember]
        public virtual string L2
        {
            get { return _l2; }
            set { Set(nameof(L2), ref _l2, value); }
        }

        /// <summary>
        /// Timing values are strings; no unit parsing or range check is done here, so a negative or
        /// non-numeric entry is stored unchanged.
        /// </summary>
        private string _tdelay;

        [DataMember]
        public virtual string Tdelay
        {
            get { return _tdelay; }
            set { Set(nameof(Tdelay), ref _tdelay, value); }
        }

        private string _trise;

        [DataMember]
        public virtual string Trise
        {
            get { return _trise; }
            set { Set(nameof(Trise), ref _trise, value); }
        }

        private string _tfall;

        [DataMember]
        public virtual string Tfall
        {
            get { return _tfall; }
            set { Set(nameof(Tfall), ref _tfall, value); }
        }

        private string _ton;

        [DataMember]
        public virtual string Ton
        {
            get { return _ton; }
            set { Set(nameof(Ton), ref _ton, value); }
        }

        private string _tperiod;

        [DataMember]
        public virtual string Tperiod
        {
            get { return _tperiod; }
            set { Set(nameof(Tperiod), ref _tperiod, value); }
        }

        /// <summary>
        /// Ncycles is text too, so a count such as 3 is stored as the string "3", and nothing here
        /// checks that it is a whole number.
        /// </summary>
        private string _ncycles;

        [DataMember]
        public virtual string Ncycles
        {
            get { return _ncycles; }
            set { Set(nameof(Ncycles), ref _ncycles, value); }
        }

        /// <summary>
        /// Visible defaults to false.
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
