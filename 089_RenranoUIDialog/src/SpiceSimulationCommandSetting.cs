/*
 * Defines the bindable setting objects for a SPICE simulation command: an aggregate,
 * SpiceSimulationCommandSetting, that owns one object per analysis section, a base type identified
 * by Key, and a holder for a ground net name. Every property writes through the base Set, passing
 * the property's name constant and a reference to its backing field. The aggregate and the DC
 * sweep section create their child objects in their constructors, so a newly built setting tree
 * has no null sections. The leaf values are plain strings or bools that start as null or false
 * unless an initializer says otherwise.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Identity rests on Key alone: two settings with the same Key are equal and hash alike
    /// whatever their Name, so a hash set keeps only one of them.
    /// </summary>
    public class AbstractSpiceSetting : ObservableObject
    {
        public const string KeyPropertyName = nameof(Key);
        /// <summary>
        /// Key starts as an empty string rather than null, so GetHashCode works on a newly created
        /// object.
        /// </summary>
        private string key = string.Empty;
        public string Key {
            get => this.key;
            set => this.Set(KeyPropertyName, ref this.key, value);
        }

        public const string NamePropertyName = nameof(Name);
        private string name = string.Empty;
        public string Name {
            get => this.name;
            set => this.Set(NamePropertyName, ref this.name, value);
        }

        /// <summary>
        /// Because the hash follows Key, changing Key after the object has been added to a
        /// hash-based collection leaves it stored under its old hash, and lookups with the new Key
        /// miss it.
        /// </summary>
        public override int GetHashCode()
            => this.Key.ToString().GetHashCode();

        public override bool Equals(object obj)
        {
            // Any object that is not an AbstractSpiceSetting, including null, is unequal. A
            // derived instance compares equal to a base instance that has the same Key.
            if (!(obj is AbstractSpiceSetting target))
                return false;

            return this.Key == target.Key;
        }
    }

    /// <summary>
    /// Groups one object per analysis section. Replacing a section through its property swaps all
    /// of that section's values at once, while code still holding the old section keeps the old
    /// object.
    /// </summary>
    public class SpiceSimulationCommandSetting : ObservableObject
    {
        public const string TransientPropertyName = nameof(Transient);
        private SpiceSettingTransient transient;
        public SpiceSettingTransient Transient {
            get => this.transient;
            set => this.Set(TransientPropertyName, ref this.transient, value);
        }

        public const string AcAnalysisPropertyName = nameof(AcAnalysis);
        private SpiceSettingAcAnalysis acAnalysis;
        public SpiceSettingAcAnalysis AcAnalysis {
            get => this.acAnalysis;
            set => this.Set(AcAnalysisPropertyName, ref this.acAnalysis, value);
        }

        public const string DcOpPntPropertyName = nameof(DcOpPnt);
        private SpiceSettingDcOpPnt dcOpPnt;
        public SpiceSettingDcOpPnt DcOpPnt {
            get => this.dcOpPnt;
            set => this.Set(DcOpPntPropertyName, ref this.dcOpPnt, value);
        }

        public const string NoisePropertyName = nameof(Noise);
        private SpiceSettingNoise noise;
        public SpiceSettingNoise Noise {
            get => this.noise;
            set => this.Set(NoisePropertyName, ref this.noise, value);
        }

        public const string DcSweepPropertyName = nameof(DcSweep);
        private SpiceSettingDcSweep dcSweep;
        public SpiceSettingDcSweep DcSweep {
            get => this.dcSweep;
            set => this.Set(DcSweepPropertyName, ref this.dcSweep, value);
        }

        public const string DcTransferPropertyName = nameof(DcTransfer);
        private SpiceSettingDcTransfer dcTransfer;
        public SpiceSettingDcTransfer DcTransfer {
            get => this.dcTransfer;
            set => this.Set(DcTransferPropertyName, ref this.dcTransfer, value);
        }

        public const string OptionPropertyName = nameof(Option);
        private SpiceSettingOption option;
        public SpiceSettingOption Option {
            get => this.option;
            set => this.Set(OptionPropertyName, ref this.option, value);
        }

        /// <summary>
        /// The fields are assigned directly rather than through the properties, so construction
        /// bypasses Set and every section starts non-null.
        /// </summary>
        public SpiceSimulationCommandSetting()
        {
            this.transient = new SpiceSettingTransient();
            this.acAnalysis = new SpiceSettingAcAnalysis();
            this.dcOpPnt = new SpiceSettingDcOpPnt();
            this.noise = new SpiceSettingNoise();
            this.dcSweep = new SpiceSettingDcSweep();
            this.dcTransfer = new SpiceSettingDcTransfer();
            this.option = new SpiceSettingOption();
        }

    }

    /// <summary>
    /// Time values are kept as the text that was entered; nothing here parses or checks them, and
    /// the five flags start false.
    /// </summary>
    public class SpiceSettingTransient : ObservableObject
    {
        public const string TStopPropertyName = nameof(TStop);
        private string tStop;
        public string TStop {
            get => this.tStop;
            set => this.Set(TStopPropertyName, ref this.tStop, value);
        }

        public const string TStartPropertyName = nameof(TStart);
        private string tStart;
        public string TStart {
            get => this.tStart;
            set => this.Set(TStartPropertyName, ref this.tStart, value);
        }

        public const string TStepPropertyName = nameof(TStep);
        private string tStep;
        public string TStep {
            get => this.tStep;
            set => this.Set(TStepPropertyName, ref this.tStep, value);
        }

        public const string StartUpPropertyName = nameof(StartUp);
        private bool startUp;
        public bool StartUp {
            get => this.startUp;
            set => this.Set(StartUpPropertyName, ref this.startUp, value);
        }

        public const string SteadyPropertyName = nameof(Steady);
        private bool steady;
        public bool Steady {
            get => this.steady;
            set => this.Set(SteadyPropertyName, ref this.steady, value);
        }

        public const string NoDiscardPropertyName = nameof(NoDiscard);
        private bool noDiscard;
        public bool NoDiscard {
            get => this.noDiscard;
            set => this.Set(NoDiscardPropertyName, ref this.noDiscard, value);
        }

        public const string StepPropertyName = nameof(Step);
        private bool step;
        public bool Step {
            get => this.step;
            set => this.Set(StepPropertyName, ref this.step, value);
        }

        public const string UICPropertyName = nameof(UIC);
        private bool uic;
        public bool UIC {
            get => this.uic;
            set => this.Set(UICPropertyName, ref this.uic, value);
        }
    }

    /// <summary>
    /// Type, point count and frequency bounds are stored as raw text, and all of them are null
    /// until assigned.
    /// </summary>
    public class SpiceSettingAcAnalysis : ObservableObject
    {
        public const string TypePropertyName = nameof(Type);
        private string type;
        public string Type {
            get => this.type;
            set => this.Set(TypePropertyName, ref this.type, value);
        }

        public const string NPointsPropertyName = nameof(NPoints);
        private string nPoints;
        public string NPoints {
            get => this.nPoints;
            set => this.Set(NPointsPropertyName, ref this.nPoints, value);
        }

        public const string StartFreqPropertyName = nameof(StartFreq);
        private string startFreq;
        public string StartFreq {
            get => this.startFreq;
            set => this.Set(StartFreqPropertyName, ref this.startFreq, value);
        }

        public const string StopFreqPropertyName = nameof(StopFreq);
        private string stopFreq;
        public string StopFreq {
            get => this.stopFreq;
            set => this.Set(StopFreqPropertyName, ref this.stopFreq, value);
        }
    }

    /// <summary>
    /// Carries no values, but the aggregate still creates an instance, so its section property
    /// starts non-null like the others.
    /// </summary>
    public class SpiceSettingDcOpPnt : ObservableObject
    {

    }

    /// <summary>
    /// Output, input, type, point count and the two frequency bounds are all held as text and start
    /// null; nothing here relates or validates them.
    /// </summary>
    public class SpiceSettingNoise : ObservableObject
    {
        public const string OutputPropertyName = nameof(Output);
        private string output;
        public string Output {
            get => this.output;
            set => this.Set(OutputPropertyName, ref this.output, value);
        }

        public const string InputPropertyName = nameof(Input);
        private string input;
        public string Input {
            get => this.input;
            set => this.Set(InputPropertyName, ref this.input, value);
        }

        public const string TypePropertyName = nameof(Type);
        private string type;
        public string Type {
            get => this.type;
            set => this.Set(TypePropertyName, ref this.type, value);
        }

        public const string PointsPropertyName = nameof(Points);
        private string points;
        public string Points {
            get => this.points;
            set => this.Set(PointsPropertyName, ref this.points, value);
        }

        public const string StartFreqPropertyName = nameof(StartFreq);
        private string startFreq;
        public string StartFreq {
            get => this.startFreq;
            set => this.Set(StartFreqPropertyName, ref this.startFreq, value);
        }

        public const string EndFreqPropertyName = nameof(EndFreq);
        private string endFreq;
        public string EndFreq {
            get => this.endFreq;
            set => this.Set(EndFreqPropertyName, ref this.endFreq, value);
        }
    }

    /// <summary>
    /// Holds three source entries, created in the constructor so that First, Second and Third are
    /// not null at the start.
    /// </summary>
    public class SpiceSettingDcSweep : ObservableObject
    {
        public const string FirstPropertyName = nameof(First);
        private SpiceDcSweepSource first;
        public SpiceDcSweepSource First {
            get => this.first;
            set => this.Set(FirstPropertyName, ref this.first, value);
        }

        public const string SecondPropertyName = nameof(Second);
        private SpiceDcSweepSource second;
        public SpiceDcSweepSource Second {
            get => this.second;
            set => this.Set(SecondPropertyName, ref this.second, value);
        }

        public const string ThirdPropertyName = nameof(Third);
        private SpiceDcSweepSource third;
        public SpiceDcSweepSource Third {
            get => this.third;
            set => this.Set(ThirdPropertyName, ref this.third, value);
        }

        public SpiceSettingDcSweep()
        {
            // Three distinct instances are created, so editing First leaves Second and Third
            // unchanged.
            this.first = new SpiceDcSweepSource();
            this.second = new SpiceDcSweepSource();
            this.third = new SpiceDcSweepSource();
        }
    }

    /// <summary>
    /// One DC sweep entry: source, type, start, stop and Incr, each stored as text and null until
    /// set.
    /// </summary>
    public class SpiceDcSweepSource : ObservableObject
    {
        public const string SourcePropertyName = nameof(Source);
        private string source;
        public string Source {
            get => this.source;
            set => this.Set(SourcePropertyName, ref this.source, value);
        }

        public const string TypePropertyName = nameof(Type);
        private string type;
        public string Type {
            get => this.type;
            set => this.Set(TypePropertyName, ref this.type, value);
        }

        public const string StartPropertyName = nameof(Start);
        private string start;
        public string Start {
            get => this.start;
            set => this.Set(StartPropertyName, ref this.start, value);
        }

        public const string StopPropertyName = nameof(Stop);
        private string stop;
        public string Stop {
            get => this.stop;
            set => this.Set(StopPropertyName, ref this.stop, value);
        }

        public const string IncrPropertyName = nameof(Incr);
        private string incr;
        public string Incr {
            get => this.incr;
            set => this.Set(IncrPropertyName, ref this.incr, value);
        }
    }

    public class SpiceSettingDcTransfer : ObservableObject
    {
        public const string OutPropertyName = nameof(Out);
        /// <summary>
        /// The @ prefix lets the keyword out be used as the field name.
        /// </summary>
        private string @out;
        public string Out {
            get => this.@out;
            set => this.Set(OutPropertyName, ref this.@out, value);
        }


        public const string SourcePropertyName = nameof(Source);
        private string source;
        public string Source {
            get => this.source;
            set => this.Set(SourcePropertyName, ref this.source, value);
        }
    }

    /// <summary>
    /// Holds a single option string, which is null until set.
    /// </summary>
    public class SpiceSettingOption : ObservableObject
    {
        public const string OptionTextPropertyName = nameof(OptionText);
        private string optionText;
        public string OptionText {
            get => this.optionText;
            set => this.Set(OptionTextPropertyName, ref this.optionText, value);
        }
    }

    public class SpiceGndNetName : ObservableObject
    {
        public const string NetNamePropertyName = nameof(NetName);
        /// <summary>
        /// Unlike most section values, this one starts as an empty string, so a new instance never
        /// exposes null here.
        /// </summary>
        private string netName = string.Empty;
        public string NetName {
            get => this.netName;
            set => this.Set(NetNamePropertyName, ref this.netName, value);
        }
    }

}
