/*
 * Builds SPICE netlist text for a source from the attributes of its library item.
 * ToSpiceNetListString reads the Cs type through SpiceCsType and calls one waveform builder. It
 * then appends the AC analysis part and, for every type except TABLE, the load flag. Each waveform
 * builder reads its arguments in a fixed order, drops trailing empty ones and writes inner blanks
 * as "0" before wrapping them in the function name. PWL and TABLE read indexed pairs until either
 * value of a pair is missing. Validate accepts exactly the types the dispatch renders; Undefined
 * gives an empty string and fails validation.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Data.Spice
{
	public class SpiceCurrentSource : SpiceValueObject
	{
		public SpiceCurrentSource(LibraryHasSpiceItem item) : base(item) { }

		

        /// <summary>
        /// Rebuilds the netlist text from the current attribute values on every call; nothing is
        /// cached.
        /// </summary>
        public override string ToString()
        {
			return ToSpiceNetListString().ToString();
		}

		/// <summary>
		/// Passes every type that ToSpiceNetListString can render; SpiceCsTypeUndefined, which
		/// SpiceCsType returns for unparsable text, falls through to Debug.Setting.Break and false.
		/// </summary>
		public bool Validate(Netlist.Component component, List<string> errors)
		{
			switch (new SpiceCsType(_spice_item).ToEnum())
			{
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeNormal:
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePULSE:
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSINE:
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeEXP:
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSFFM:
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePWL:
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE:
					return true;
			}

			Debug.Setting.Break();
			return false;
		}

		public SpiceNetString ToSpiceNetListString()
        {
			SpiceNetString str = null;
			// Cleared only for TABLE, so TABLE output never carries the load keyword.
			bool use_load = true;

			switch (new SpiceCsType(_spice_item).ToEnum())
            {
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeNormal:
					str = ToSpiceNetListStringByNormal();
					break;
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePULSE:
					str = ToSpiceNetListStringByPulse();
					break;
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSINE:
					str = ToSpiceNetListStringBySine();
					break;
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeEXP:
					str = ToSpiceNetListStringByExp();
					break;
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSFFM:
					str = ToSpiceNetListStringBySffm();
					break;
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePWL:
					str = ToSpiceNetListStringByPwl();
					break;
				case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE:
					str = ToSpiceNetListStringByTable();

					use_load = false;
					break;
				// Returning here skips the common part, so an undefined type yields an empty
				// SpiceNetString; it also guarantees str is non-null at the Add below.
				default:
					return new SpiceNetString();
			}

			// The AC part and load flag always follow the waveform text.
			str.Add(ToSpiceNetListStringByCommon(use_load).ToString());

			return str;
		}

		public SpiceNetString ToSpiceNetListStringByNormal()
        {
			// The DC value is emitted as stored, with no default when it is empty.
			return new SpiceNetString(new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsNormalDCValue).GetStringValue());
		}

		public SpiceNetString ToSpiceNetListStringByPulse()
        {
			// The list order sets the argument positions in the output, so entries must not be
			// rearranged.
			List<string> args = new List<string> {
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL1).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL2).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTdelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTrise).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTfall).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTon).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTperiod).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseNcycles).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Walking last to first, empties are skipped until the first set value, so only
			// trailing unset arguments are dropped, and a blank with a set value after it becomes
			// "0". With only L1="1" and Tdelay="5" set, the walk skips Ncycles through Trise and
			// hands Insert 5, then "0" for L2, then 1. With nothing set, Insert is never called.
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
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineDcOffset).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineAmplitude).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineFreq).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineTdelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineTheta).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSinePhi).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineNcycles).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Same trailing-blank trimming as the PULSE builder, over seven arguments.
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
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVinitial).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVpulsed).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseDelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseTau).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallDelay).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallTau).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Same trimming; with only Vinitial and RiseTau set, Insert receives RiseTau, "0",
			// "0", then Vinitial.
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
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmDcOffset).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmAmplitude).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmCarrierFreq).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmModulationIndex).GetStringValue(),
				new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmSignalFreq).GetStringValue()
			};

			SpiceNetString nets = new SpiceNetString();
			// Same trimming over five arguments; an SFFM with no attributes set calls Insert zero
			// times.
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

			// Reads indexed time/value pairs from 0 upward and stops at the first index where
			// either is null, so pairs past that index are never read, and zero pairs leaves args
			// empty.
			for (int i = 0; ; i++)
            {
				string time = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime).GetVariableStringValue(i);
				string value = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue).GetVariableStringValue(i);

				if (time != null && value != null)
                {
					// Time goes before value, so the flat list alternates time, value, time,
					// value.
					args.Add(time);
					args.Add(value);
				}
				else
                {
					break;
                }
			}

			SpiceNetString nets = new SpiceNetString();

			// Trimming runs over the flat list: an empty final value is dropped, while an empty
			// time before a set entry becomes "0".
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

		public SpiceNetString ToSpiceNetListStringByTable()
        {
			List<string> args = new List<string>();

			for (int i = 0; ; i++)
			{
				// The locals are named time and value, but the keys read are CsTableVoltage and
				// CsTableValue; looping stops at the first index where either is null.
				string time = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableVoltage).GetVariableStringValue(i);
				string value = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableValue).GetVariableStringValue(i);

				if (time != null && value != null)
				{
					args.Add(time);
					args.Add(value);
				}
				else
				{
					break;
				}
			}

			SpiceNetString nets = new SpiceNetString();

			// Same trimming as PWL; the result is wrapped as TBL, not TABLE.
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


			return new SpiceNetString("TBL({0})".F(nets.ToString()));
		}

		/// <summary>
		/// use_load defaults to true; ToSpiceNetListString passes false only for TABLE.
		/// </summary>
		public SpiceNetString ToSpiceNetListStringByCommon(bool use_load = true)
        {
			// The AC part is built first, so the load keyword, when present, follows it.
			SpiceNetString common = ToSpiceNetListStringByAcAnalysis();

			if (use_load)
            {
				common.Add(ToSpiceNetListStringByAnActiveLoad().ToString());
			}

			return common;
		}

		public SpiceNetString ToSpiceNetListStringByAcAnalysis()
        {
			string amplitude = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcAmplitude).GetStringValue();
			string phase = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcPhase).GetStringValue();

			SpiceNetString nets = new SpiceNetString();

			// Phase is written only after an AC amplitude: amplitude "1" with phase "45" gives "AC
			// 1" then "45", while a phase with an empty amplitude produces nothing.
			if (!amplitude.IsEmpty())
			{
				nets.Add("AC {0}".F(amplitude));

				if (!phase.IsEmpty())
					nets.Add(phase);
			}

			return nets;
		}

		public SpiceNetString ToSpiceNetListStringByAnActiveLoad()
		{
			// Only a true boolean adds the load keyword; false leaves the result empty.
			bool load = new SpiceValueObject(_spice_item, LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAnActiveLoad).GetBoolValue();

			SpiceNetString nets = new SpiceNetString();

			if (load)
			{
				nets.Add("load");
			}

			return nets;
		}
	}
}
