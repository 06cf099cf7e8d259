/*
 * Wraps the spice value and spice parameter attributes of a library item for netlist output.
 * SpiceValue emits its text only for the device kinds listed in its switch. SpiceParameter splits
 * its text on whitespace into separate tokens.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;

namespace Renrano.Data.Spice
{
	public class SpiceValue : SpiceValueObject
	{
		public SpiceValue(LibraryHasSpiceItem item) : base(item)
		{
			_key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceValue;
		}

		public bool Validate(Netlist.Component component, List<string> errors)
		{
			return true;
		}

		public SpiceNetString ToSpiceNetListString(SpiceDeviceIdentify identify)
		{
			//Capacitor Inductor Resistor IndependentSource SemiconductorResistor
			var dtype = identify.GetSpiceDeviceType();
			if (dtype == null)
				return new SpiceNetString();

			// A type that fails to resolve, or any kind not listed below, contributes nothing to
			// the netlist.
			switch (dtype.ToBitType())
			{
				case SpiceDeviceType.BitType.SpiceDeviceTypeCapacitor:
				case SpiceDeviceType.BitType.SpiceDeviceTypeInductor:
				case SpiceDeviceType.BitType.SpiceDeviceTypeResistor:
				case SpiceDeviceType.BitType.SpiceDeviceTypeCurrentSource:
				case SpiceDeviceType.BitType.SpiceDeviceTypeSemiconductorResistor:
				case SpiceDeviceType.BitType.SpiceDeviceTypeVoltageSource:
					return new SpiceNetString(GetStringValue());
			}

			return new SpiceNetString();
		}

		public override string ToString()
		{
			return GetStringValue();
		}
	}

	public class SpiceParameter : SpiceValueObject
	{
		public SpiceParameter(LibraryHasSpiceItem item) : base(item)
		{
			_key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceParameter;
		}

		public bool Validate(Netlist.Component component, List<string> errors)
		{
			return true;
		}
		public SpiceNetString ToSpiceNetListString()
		{
			SpiceNetString netstring = new SpiceNetString();
			// Regex.Split keeps empty edge tokens. For example, " a  b" splits into "", "a" and
			// "b", and an empty value gives a single "". Each of these is passed to Add.
			System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"\s+");
			var splits = rx.Split(GetStringValue());

			foreach (var split in splits)
				netstring.Add(split);

			return netstring;
		}

		public override string ToString()
		{
			return GetStringValue();
		}
	}
}
