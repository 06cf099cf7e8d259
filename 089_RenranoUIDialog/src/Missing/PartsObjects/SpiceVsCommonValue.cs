/*
 * Holds the settings shared by every voltage waveform: AC amplitude and phase, series resistance
 * and parallel capacitance, all as text, plus the AcAnalysisVisible and ParasiticPrpertyVisible
 * flags. Every setter routes through Set with the property's nameof, which is also the serialized
 * member name.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Values every voltage waveform shares (AC analysis, series resistance, parallel capacitance).
    /// Each value is announced through the entity's change notice; parts read before they are set are made empty.
    /// </summary>
    [DataContract(Name = "SpiceVsCommonValue", Namespace = "http://schema.example/2011")]
    public partial class SpiceVsCommonValue : VisualBase
    {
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

        /// <summary>
        /// Resistance and capacitance are stored as entered text; nothing here parses units, so a
        /// value such as 10k stays the string "10k".
        /// </summary>
        private string _seriesResistance;

        [DataMember]
        public virtual string SeriesResistance
        {
            get { return _seriesResistance; }
            set { Set(nameof(SeriesResistance), ref _seriesResistance, value); }
        }

        private string _parallelCapacitance;

        [DataMember]
        public virtual string ParallelCapacitance
        {
            get { return _parallelCapacitance; }
            set { Set(nameof(ParallelCapacitance), ref _parallelCapacitance, value); }
        }

        private bool _acAnalysisVisible;

        [DataMember]
        public virtual bool AcAnalysisVisible
        {
            get { return _acAnalysisVisible; }
            set { Set(nameof(AcAnalysisVisible), ref _acAnalysisVisible, value); }
        }

        /// <summary>
        /// ParasiticPrpertyVisible is both the notified and the serialized name, so renaming the
        /// property changes its data-contract member name, and data saved under the old name would
        /// no longer be read into it.
        /// </summary>
        private bool _parasiticPrpertyVisible;

        [DataMember]
        public virtual bool ParasiticPrpertyVisible
        {
            get { return _parasiticPrpertyVisible; }
            set { Set(nameof(ParasiticPrpertyVisible), ref _parasiticPrpertyVisible, value); }
        }
    }
}
