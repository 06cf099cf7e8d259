/*
 * Wraps single SPICE attributes of a LibraryHasSpiceItem as small SpiceValueObject subclasses, one
 * class per SpiceAttributeKey shown here, with separate groups for the Cs and Vs parameters. Every
 * constructor passes the item to the SpiceValueObject base and then stores its own key in the
 * inherited _key field, which is the only state any class here adds. SpiceVsType also turns its
 * stored text, read through the inherited GetStringValue, into a SpiceVsTypeIdentify, and gives
 * SpiceVsTypeUndefined for anything it cannot match. The PropertyChanged library's attribute on
 * each class adds INotifyPropertyChanged support to that class.
 */
using PropertyChanged;
using System;

namespace Renrano.Data.Spice
{
    using SpiceAttributeKey = Renrano.Data.LibraryHasSpiceAttribute.SpiceAttributeKey;

    /// <summary>
    /// Unlike the plain wrappers below, this one can also turn its stored text into a
    /// SpiceVsTypeIdentify, so callers can switch on a named selection instead of comparing
    /// strings.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsType : SpiceValueObject
    {
        /// <summary>
        /// The members carry no explicit values, so they are numbered 0 to 6 in declaration order.
        /// ToEnum accepts those numbers as text too, so inserting or reordering members changes
        /// what a stored digit maps to; today "3" gives SpiceVsTypeEXP.
        /// </summary>
        public enum SpiceVsTypeIdentify
        {
            SpiceVsTypeNormal,
            /// <summary>
            /// ToEnum matches names case-sensitively, so a stored value must spell the suffix
            /// exactly as declared: "SpiceVsTypePULSE" matches, "SpiceVsTypePulse" falls through to
            /// SpiceVsTypeUndefined.
            /// </summary>
            SpiceVsTypePULSE,
            SpiceVsTypeSINE,
            SpiceVsTypeEXP,
            SpiceVsTypeSFFM,
            SpiceVsTypePWL,
            /// <summary>
            /// ToEnum returns this for any text it cannot match. Because it is also a declared
            /// member, a stored "SpiceVsTypeUndefined" or "6" gives the same result as unrecognised
            /// text, so callers cannot tell the two cases apart.
            /// </summary>
            SpiceVsTypeUndefined
        }

        /// <summary>
        /// The base constructor runs with item first and _key is set only afterwards, so any code
        /// in SpiceValueObject's constructor runs before _key holds SpiceAttributeVsType.
        /// </summary>
        public SpiceVsType(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsType;
        }

        /// <summary>
        /// Nothing is cached in this class; each call reads GetStringValue again and sends the text
        /// through the static overload, so repeated calls reflect whatever the base returns at that
        /// moment.
        /// </summary>
        public SpiceVsTypeIdentify ToEnum()
        {
            return ToEnum(GetStringValue());
        }

        /// <summary>
        /// Static so a raw string can be classified without building a wrapper around an item,
        /// using the same rules the instance overload uses.
        /// </summary>
        public static SpiceVsTypeIdentify ToEnum(string value)
        {
            SpiceVsTypeIdentify result;
            // TryParse accepts member names and integer text, and IsDefined then rejects numbers
            // that have no member. So "2" gives SpiceVsTypeSINE, while "42" parses but is refused
            // and yields SpiceVsTypeUndefined. Null, empty or misspelt text makes TryParse return
            // false, which also ends at SpiceVsTypeUndefined. TryParse ORs a comma list together,
            // so "SpiceVsTypePULSE, SpiceVsTypeSINE" becomes 1|2 = 3, which passes IsDefined as
            // SpiceVsTypeEXP.
            return Enum.TryParse(value,out result) && Enum.IsDefined(typeof(SpiceVsTypeIdentify), result)
                ? result
                : SpiceVsTypeIdentify.SpiceVsTypeUndefined;
        }
    }

    #region Cs Attributes

    /// <summary>
    /// This starts the Cs wrappers. Each class in this region has the same shape and differs only
    /// in its type name and the SpiceAttributeKey it stores, so a new parameter is one copied class
    /// pointed at a new key.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsCommonAcAmplitude : SpiceValueObject
    {
        /// <summary>
        /// As in every wrapper, the item goes to SpiceValueObject unchanged and _key is assigned in
        /// the body after base(item) returns. A copied class that keeps its source's key would
        /// share that key with the source.
        /// </summary>
        public SpiceCsCommonAcAmplitude(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsCommonAcAmplitude;
        }
    }
    
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsCommonAcPhase : SpiceValueObject
    {
        public SpiceCsCommonAcPhase(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsCommonAcPhase;
        }
    }

    /// <summary>
    /// AnActiveLoad sits in the Cs Common group beside AC amplitude and phase and has no Vs
    /// counterpart. The Vs Common group has SeriesResistance and ParallelCapacitance instead.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsCommonAnActiveLoad : SpiceValueObject
    {
        public SpiceCsCommonAnActiveLoad(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsCommonAnActiveLoad;
        }
    }

    /// <summary>
    /// The Cs classes follow the Normal, Pulse, Sine, Exp, Sffm and Pwl families that
    /// SpiceVsTypeIdentify names, and this one matches SpiceVsTypeNormal by name.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsNormalDCValue : SpiceValueObject
    {
        public SpiceCsNormalDCValue(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsNormalDCValue;
        }
    }

    /// <summary>
    /// The Cs pulse family names its two levels L1 and L2, where the matching Vs classes use
    /// Vinitial and Von. The timing keys from Tdelay to Ncycles have the same names on both sides.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseL1 : SpiceValueObject
    {
        public SpiceCsPulseL1(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseL1;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseL2 : SpiceValueObject
    {
        public SpiceCsPulseL2(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseL2;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseTdelay : SpiceValueObject
    {
        public SpiceCsPulseTdelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseTdelay;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseTrise : SpiceValueObject
    {
        public SpiceCsPulseTrise(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseTrise;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseTfall : SpiceValueObject
    {
        public SpiceCsPulseTfall(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseTfall;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseTon : SpiceValueObject
    {
        public SpiceCsPulseTon(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseTon;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseTperiod : SpiceValueObject
    {
        public SpiceCsPulseTperiod(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseTperiod;
        }
    }
    /// <summary>
    /// Ncycles appears in both the pulse and sine families as two classes with two different keys,
    /// so each family keeps its own count under its own key.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPulseNcycles : SpiceValueObject
    {
        public SpiceCsPulseNcycles(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPulseNcycles;
        }
    }

    /// <summary>
    /// These seven sine keys, DcOffset through Ncycles, match the Vs sine keys one for one, in the
    /// same order.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSineDcOffset : SpiceValueObject
    {
        public SpiceCsSineDcOffset(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSineDcOffset;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSineAmplitude : SpiceValueObject
    {
        public SpiceCsSineAmplitude(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSineAmplitude;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSineFreq : SpiceValueObject
    {
        public SpiceCsSineFreq(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSineFreq;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSineTdelay : SpiceValueObject
    {
        public SpiceCsSineTdelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSineTdelay;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSineTheta : SpiceValueObject
    {
        public SpiceCsSineTheta(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSineTheta;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSinePhi : SpiceValueObject
    {
        public SpiceCsSinePhi(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSinePhi;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSineNcycles : SpiceValueObject
    {
        public SpiceCsSineNcycles(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSineNcycles;
        }
    }

    /// <summary>
    /// The Cs exponential family uses Vinitial and Vpulsed, the same names as the Vs side, unlike
    /// the Cs pulse family's L1 and L2.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsExpVinitial : SpiceValueObject
    {
        public SpiceCsExpVinitial(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsExpVinitial;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsExpVpulsed : SpiceValueObject
    {
        public SpiceCsExpVpulsed(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsExpVpulsed;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsExpRiseDelay : SpiceValueObject
    {
        public SpiceCsExpRiseDelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsExpRiseDelay;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsExpRiseTau : SpiceValueObject
    {
        public SpiceCsExpRiseTau(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsExpRiseTau;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsExpFallDelay : SpiceValueObject
    {
        public SpiceCsExpFallDelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsExpFallDelay;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsExpFallTau : SpiceValueObject
    {
        public SpiceCsExpFallTau(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsExpFallTau;
        }
    }

    /// <summary>
    /// The five Sffm keys, DcOffset, Amplitude, CarrierFreq, ModulationIndex and SignalFreq, match
    /// the Vs Sffm group one for one.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSffmDcOffset : SpiceValueObject
    {
        public SpiceCsSffmDcOffset(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSffmDcOffset;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSffmAmplitude : SpiceValueObject
    {
        public SpiceCsSffmAmplitude(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSffmAmplitude;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSffmCarrierFreq : SpiceValueObject
    {
        public SpiceCsSffmCarrierFreq(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSffmCarrierFreq;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSffmModulationIndex : SpiceValueObject
    {
        public SpiceCsSffmModulationIndex(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSffmModulationIndex;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsSffmSignalFreq : SpiceValueObject
    {
        public SpiceCsSffmSignalFreq(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsSffmSignalFreq;
        }
    }

    /// <summary>
    /// Pwl is held under two keys, one for times and one for values. Nothing in these two classes
    /// ties one key to the other, so any pairing of entries between them happens outside this code.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPwlValueTime : SpiceValueObject
    {
        public SpiceCsPwlValueTime(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPwlValueTime;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsPwlValueValue : SpiceValueObject
    {
        public SpiceCsPwlValueValue(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsPwlValueValue;
        }
    }

    /// <summary>
    /// TableValue and TableVoltage appear only in the Cs region, and neither matches a family name
    /// in SpiceVsTypeIdentify.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceCsTableValue : SpiceValueObject
    {
        public SpiceCsTableValue(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsTableValue;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceCsTableVoltage : SpiceValueObject
    {
        public SpiceCsTableVoltage(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeCsTableVoltage;
        }
    }
    #endregion



    #region Vs Attributes

    /// <summary>
    /// The Vs wrappers start here and follow the same pattern as the Cs region. The Common group
    /// has four keys here against three on the Cs side.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsCommonAcAmplitude : SpiceValueObject
    {
        public SpiceVsCommonAcAmplitude(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsCommonAcAmplitude;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsCommonAcPhase : SpiceValueObject
    {
        public SpiceVsCommonAcPhase(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsCommonAcPhase;
        }
    }

    /// <summary>
    /// No class in the Cs region has a matching key; like ParallelCapacitance below, it belongs to
    /// the Vs Common group only.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsCommonSeriesResistance : SpiceValueObject
    {
        public SpiceVsCommonSeriesResistance(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsCommonSeriesResistance;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsCommonParallelCapacitance : SpiceValueObject
    {
        public SpiceVsCommonParallelCapacitance(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsCommonParallelCapacitance;
        }
    }

    
    /// <summary>
    /// Same shape as SpiceCsNormalDCValue but with its own Vs key. Cs and Vs classes that differ
    /// only in their prefix still always store different keys.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsNormalDCValue : SpiceValueObject
    {
        public SpiceVsNormalDCValue(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsNormalDCValue;
        }
    }

    /// <summary>
    /// Vinitial and Von take the place of the Cs pulse's L1 and L2; the rest of this family repeats
    /// the Cs timing names.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseVinitial : SpiceValueObject
    {
        public SpiceVsPulseVinitial(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseVinitial;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseVon : SpiceValueObject
    {
        public SpiceVsPulseVon(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseVon;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseTdelay : SpiceValueObject
    {
        public SpiceVsPulseTdelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseTdelay;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseTrise : SpiceValueObject
    {
        public SpiceVsPulseTrise(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseTrise;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseTfall : SpiceValueObject
    {
        public SpiceVsPulseTfall(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseTfall;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseTon : SpiceValueObject
    {
        public SpiceVsPulseTon(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseTon;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseTperiod : SpiceValueObject
    {
        public SpiceVsPulseTperiod(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseTperiod;
        }
    }
    /// <summary>
    /// Matches SpiceCsPulseNcycles in name only; its key is separate from both that class and
    /// SpiceVsSineNcycles.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPulseNcycles : SpiceValueObject
    {
        public SpiceVsPulseNcycles(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPulseNcycles;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSineDcOffset : SpiceValueObject
    {
        public SpiceVsSineDcOffset(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSineDcOffset;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSineAmplitude : SpiceValueObject
    {
        public SpiceVsSineAmplitude(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSineAmplitude;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSineFreq : SpiceValueObject
    {
        public SpiceVsSineFreq(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSineFreq;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSineTdelay : SpiceValueObject
    {
        public SpiceVsSineTdelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSineTdelay;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSineTheta : SpiceValueObject
    {
        public SpiceVsSineTheta(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSineTheta;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSinePhi : SpiceValueObject
    {
        public SpiceVsSinePhi(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSinePhi;
        }
    }
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSineNcycles : SpiceValueObject
    {
        public SpiceVsSineNcycles(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSineNcycles;
        }
    }

    /// <summary>
    /// The Vs exponential family has the same six keys and order as the Cs one, from Vinitial
    /// through FallTau.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsExpVinitial : SpiceValueObject
    {
        public SpiceVsExpVinitial(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsExpVinitial;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsExpVpulsed : SpiceValueObject
    {
        public SpiceVsExpVpulsed(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsExpVpulsed;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsExpRiseDelay : SpiceValueObject
    {
        public SpiceVsExpRiseDelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsExpRiseDelay;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsExpRiseTau : SpiceValueObject
    {
        public SpiceVsExpRiseTau(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsExpRiseTau;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsExpFallDelay : SpiceValueObject
    {
        public SpiceVsExpFallDelay(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsExpFallDelay;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsExpFallTau : SpiceValueObject
    {
        public SpiceVsExpFallTau(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsExpFallTau;
        }
    }

    /// <summary>
    /// Same five-key Sffm layout as the Cs region, each with a Vs-prefixed key.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSffmDcOffset : SpiceValueObject
    {
        public SpiceVsSffmDcOffset(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSffmDcOffset;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSffmAmplitude : SpiceValueObject
    {
        public SpiceVsSffmAmplitude(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSffmAmplitude;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSffmCarrierFreq : SpiceValueObject
    {
        public SpiceVsSffmCarrierFreq(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSffmCarrierFreq;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSffmModulationIndex : SpiceValueObject
    {
        public SpiceVsSffmModulationIndex(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSffmModulationIndex;
        }
    }

    [AddINotifyPropertyChangedInterface]
    public class SpiceVsSffmSignalFreq : SpiceValueObject
    {
        public SpiceVsSffmSignalFreq(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsSffmSignalFreq;
        }
    }

    /// <summary>
    /// Like the Cs pair, Pwl times and values sit under separate keys, and nothing in these classes
    /// keeps them the same length.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPwlValueTime : SpiceValueObject
    {
        public SpiceVsPwlValueTime(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPwlValueTime;
        }
    }

    /// <summary>
    /// Last wrapper in the file. A new Vs parameter goes inside this region with its own key, so
    /// the Cs and Vs groups stay parallel and easy to compare.
    /// </summary>
    [AddINotifyPropertyChangedInterface]
    public class SpiceVsPwlValueValue : SpiceValueObject
    {
        public SpiceVsPwlValueValue(LibraryHasSpiceItem item) : base(item)
        {
            _key = SpiceAttributeKey.SpiceAttributeVsPwlValueValue;
        }
    }
    #endregion
}
