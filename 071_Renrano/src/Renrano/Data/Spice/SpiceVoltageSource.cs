/*
 * Builds SPICE netlist text for a source whose kind comes from its Vs type attribute through
 * SpiceVsType. ToSpiceNetListString calls one of six waveform builders and then appends the AC
 * analysis part followed by the Rser and Cpar settings. Waveform builders drop trailing empty
 * arguments and write inner blanks as "0"; PWL reads indexed time/value pairs until one is
 * missing. There is no TABLE case, so for any type outside the six handled, Validate fails and the
 * output is empty.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Data.Spice
{
	public class SpiceVoltageSource : SpiceValueObject
	{
		public SpiceVoltageSource(LibraryHasSpiceItem item) : base(item) { }

		/// <summary>
		/// Each call re-reads the attributes and rebuilds the text.
		/// </summary>
		public override string ToString()
        {
			return ToSpiceNetListString().ToString();
		}

		/// <summary>
		/// Accepts the same six types that ToSpiceNetListString renders; any other value from
		/// SpiceVsType reaches Debug.Setting.Break and returns false.
		/// </summary>
		public bool Validate(Netlist.Component component, List<string> errors)
		{
			switch (new SpiceVsType(_spice_item).ToEnum())
            {
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeNormal:
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePULSE:
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSINE:
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeEXP:
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSFFM:
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePWL:
					return true;
			}

			Debug.Setting.Break();
			return false;
		}

		public SpiceNetString ToSpiceNetListString()
        {
			SpiceNetString str = null;

			// The type comes from a fresh SpiceVsType over the same item, so a changed type
			// attribute takes effect on the next call.
			switch (new SpiceVsType(_spice_item).ToEnum())
			{
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeNormal:
					str = ToSpiceNetListStringByNormal();
					break;
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePULSE:
					str = ToSpiceNetListStringByPulse();
					break;
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSINE:
					str = ToSpiceNetListStringBySine();
					break;
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeEXP:
					str = ToSpiceNetListStringByExp();
					break;
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSFFM:
					str = ToSpiceNetListStringBySffm();
					break;
				case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePWL:
					str = ToSpiceNetListStringByPwl();
					break;
				// Returning here skips the common part, so an unhandled type yields an empty
				// SpiceNetString rather than a lone AC or Rser fragment; it also guarantees str is
				// non-null at the Add below.
				default:
					return new SpiceNetString();
			}

			// Unlike the Cs version, the common part has no load flag and is added for every
			// handled type.
			str.Add(ToSpiceNetListStringByCommon().ToString());

			return str;
		}

		public SpiceNetString ToSpiceNetListStringByNormal()
        {
			// The DC value text is passed through as stored, even when empty.
			return new SpiceNetString(new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsNormalDCValue).GetStringValue());
		}

		public SpiceNetString ToSpiceNetListStringByPulse()
        {
			// Entry order fixes the argument positions inside PULSE(...), so entries must stay in
			// this order.
			List<string> args = new List<string> {
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVinitial).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVon).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTdelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTrise).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTfall).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTon).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTperiod).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseNcycles).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Walking last to first, empties are skipped until the first set value, and after that
			// each blank becomes "0". With Vinitial="0", Von="5" and Tperiod="1m" set, Ncycles is
			// skipped and Insert receives 1m, then "0" for each of Ton, Tfall, Trise and Tdelay,
			// then 5, then 0.
			args.Reverse();
			bool flag = false;
			foreach (string arg in args)
			{
				if (arg.IsEmpty())
				{
					if (!flag)
						continue;

					nets.Insert("0");
				}
				else
				{
					nets.Insert(arg);
					flag = true;
				}
			}

			return new SpiceNetString("PULSE({0})".F(nets.ToString()));
		}

		public SpiceNetString ToSpiceNetListStringBySine()
        {
			List<string> args = new List<string> {
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineDcOffset).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineAmplitude).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineFreq).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTdelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTheta).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSinePhi).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineNcycles).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Same trimming over seven arguments; with only DcOffset set, Insert receives just
			// that one value.
			args.Reverse();
			bool flag = false;
			foreach (string arg in args)
			{
				if (arg.IsEmpty())
				{
					if (!flag)
						continue;

					nets.Insert("0");
				}
				else
				{
					nets.Insert(arg);
					flag = true;
				}
			}

			return new SpiceNetString("SINE({0})".F(nets.ToString()));
		}

		public SpiceNetString ToSpiceNetListStringByExp()
        {
			List<string> args = new List<string> {
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVinitial).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVpulsed).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseDelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseTau).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallDelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallTau).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Same trimming; if only FallTau is set, the five earlier blanks all become "0".
			args.Reverse();
			bool flag = false;
			foreach (string arg in args)
			{
				if (arg.IsEmpty())
				{
					if (!flag)
						continue;

					nets.Insert("0");
				}
				else
				{
					nets.Insert(arg);
					flag = true;
				}
			}

			return new SpiceNetString("EXP({0})".F(nets.ToString()));
		}

		public SpiceNetString ToSpiceNetListStringBySffm()
		{
			List<string> args = new List<string> {
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmDcOffset).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmAmplitude).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmCarrierFreq).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmModulationIndex).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmSignalFreq).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Same trimming over five arguments; a blank between set values is written as "0"
			// rather than dropped.
			args.Reverse();
			bool flag = false;
			foreach (string arg in args)
			{
				if (arg.IsEmpty())
				{
					if (!flag)
						continue;

					nets.Insert("0");
				}
				else
				{
					nets.Insert(arg);
					flag = true;
				}
			}

			return new SpiceNetString("SFFM({0})".F(nets.ToString()));
		}

		public SpiceNetString ToSpiceNetListStringByPwl()
        {

			List<string> args = new List<string>();

			// Stops at the first index where time or value is null, so pairs past that index are
			// never read; with no pairs, Insert is never called.
			for (int i = 0; ; i++)
			{
				string time = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime).GetVariableStringValue(i);
				string value = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue).GetVariableStringValue(i);

				if (time != null && value != null)
                {
					// Each pair is flattened as time then value.
					args.Add(time);
					args.Add(value);
				}
				else
                {
					break;
                }
			}

			SpiceNetString nets = new SpiceNetString();

			// Trimming runs over the flat list: an empty last value is dropped, while an empty
			// time followed by set entries is written as "0".
			args.Reverse();
			bool flag = false;

			foreach (string arg in args)
			{

				if (arg.IsEmpty())
				{
					if (!flag)
						continue;

					nets.Insert("0");
				}
				else
				{
					nets.Insert(arg);
					flag = true;
				}
			}


			return new SpiceNetString("PWL({0})".F(nets.ToString()));
		}

		public SpiceNetString ToSpiceNetListStringByCommon()
        {
			// The AC part comes first, and the Rser and Cpar settings follow it in the combined
			// result.
			SpiceNetString nets = ToSpiceNetListStringByAcAnalysis();
			nets.Add(ToSpiceNetListStringByParallelProperty().ToString());
			return nets;
		}

		public SpiceNetString ToSpiceNetListStringByAcAnalysis()
        {
			string amplitude = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcAmplitude).GetStringValue();
			string phase = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcPhase).GetStringValue();

			SpiceNetString nets = new SpiceNetString();

			// Phase is written only with an amplitude: amplitude "1" with an empty phase gives
			// just "AC 1", and a phase alone gives nothing.
			if (!amplitude.IsEmpty())
            {
				nets.Add("AC {0}".F(amplitude));

				if (!phase.IsEmpty())
					nets.Add(phase);
			}

			return nets;
		}

		public SpiceNetString ToSpiceNetListStringByParallelProperty()
		{
            // Each setting is emitted on its own, Rser before Cpar; resistance "1" with an empty
            // capacitance gives only "Rser=1".
            string resistance = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonSeriesResistance).GetStringValue();
            string capacitance = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonParallelCapacitance).GetStringValue();

            SpiceNetString nets = new SpiceNetString();

            if (!resistance.IsEmpty())
            {
                nets.Add("Rser={0}".F(resistance));
            }

            if (!capacitance.IsEmpty())
            {
                nets.Add("Cpar={0}".F(capacitance));
            }

            return nets;
		}
	}
}
