/*
 * Holds the settings that every current waveform shares: AC amplitude and phase kept as text, the
 * AnActiveLoad flag, and a Visible flag for the AC-analysis and for the active-load values. Every
 * setter passes its backing field by reference to Set under its own nameof, so the notified name
 * and the serialized member name always match.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Values every current waveform shares (AC analysis, active load).
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceCsCommonValue", Namespace = "http://schema.example/2011")]
    public partial class SpiceCsCommonValue : VisualBase
    {
        /// <summary>
        /// AC values are kept as the text entered; nothing here parses them or checks units, so a
        /// null or empty entry is stored as is.
        /// </summary>
        private string _acAmplitude;

        [DataMember]
        public virtual string AcAmplitude
        {
            get { return _acAmplitude; }
            set { Set(nameof(AcAmplitude), ref _acAmplitude, value); }
        }

        private string _acPhase;

        [DataMember]
        public virtual string AcPhase
        {
            get { return _acPhase; }
            set { Set(nameof(AcPhase), ref _acPhase, value); }
        }

        private bool _anActiveLoad;

        [DataMember]
        public virtual bool AnActiveLoad
        {
            get { return _anActiveLoad; }
            set { Set(nameof(AnActiveLoad), ref _anActiveLoad, value); }
        }

        private bool _acAnalysisVisible;

        [DataMember]
        public virtual bool AcAnalysisVisible
        {
            get { return _acAnalysisVisible; }
            set { Set(nameof(AcAnalysisVisible), ref _acAnalysisVisible, value); }
        }

        private bool _anActiveLoadVisible;

        [DataMember]
        public virtual bool AnActiveLoadVisible
        {
            get { return _anActiveLoadVisible; }
            set { Set(nameof(AnActiveLoadVisible), ref _anActiveLoadVisible, value); }
        }
    }
}
