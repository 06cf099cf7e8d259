using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Debug = Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Data.Spice
{
	public class SpicePowerSupply : SpiceValueObject
	{
		private SpiceGndNetName _gnd_net_name;

		public SpicePowerSupply(LibraryHasSpiceItem item, SpiceGndNetName gnd_net_name) : base(item)
		{
			_gnd_net_name = gnd_net_name;
		}

		public bool Validate(Netlist.Component component, List<string> errors)
		{
			// err holds true while every check passes; the type and pin checks both run even after
			// one of them fails.
			bool err = true;

			if (!new SpicePowType(_spice_item).Validate(component, errors))
				err = false;

			if (!new SpicePin(_spice_item, component, _gnd_net_name).Validate(errors))
				err = false;

			// Any type other than voltage source, including undefined, goes through the
			// current-source check. A failure in that source check returns false at once.
			if (new SpicePowType(_spice_item).ToEnum() == SpicePowType.SpicePowTypeIdentify.SpicePowTypeVoltageSource)
			{
				if (!new SpiceVoltageSource(_spice_item).Validate(component, errors))
					return false;
			}
			else
			{
				if (!new SpiceCurrentSource(_spice_item).Validate(component, errors))
					return false;
			}

			return err;
		}

		public SpiceNetString ToSpiceNetListString(Netlist.Component component)
		{
			SpiceNetString sourceString = new SpiceNetString();
			SpicePowType pow_type = new SpicePowType(_spice_item);


			// An unparseable power type produces no line at all.
			if(pow_type.ToEnum() == SpicePowType.SpicePowTypeIdentify.SpicePowTypeUndefined)
				return new SpiceNetString();

			//prepend type : V or I
			sourceString.Add(pow_type.ToSpiceNetListString(component.Reference).ToString());
			if (sourceString.IsEmpty())
				return new SpiceNetString();

			//V1 1 _GND DC 0V
			var pins = new SpicePin(_spice_item, component, _gnd_net_name).ToSpiceNetListStringForPinOrder(null);
			// A source with no pin nodes is dropped entirely.
			if (pins.IsEmpty())
				return new SpiceNetString();

			sourceString.Add(pins.ToString());

			// Same branching as Validate: anything that is not a voltage source is emitted as a
			// current source.
			if (pow_type.ToEnum() == SpicePowType.SpicePowTypeIdentify.SpicePowTypeVoltageSource)
			{
				//V1 1 _GND DC 0V
				var voltage_source = new SpiceVoltageSource(_spice_item).ToSpiceNetListString();
				if (voltage_source.IsEmpty())
					return new SpiceNetString();

				sourceString.Add(voltage_source.ToString());
			}
			else
			{
				//I1 _GND 1 DC 1mA
				var current_source = new SpiceCurrentSource(_spice_item).ToSpiceNetListString();
				if (current_source.IsEmpty())
					return new SpiceNetString();

				sourceString.Add(current_source.ToString());
			}

			return sourceString;
		}

		public override string ToString()
		{
			// The display text is the source's own text, not the type name, and is empty when the
			// type is undefined.
			switch (new SpicePowType(_spice_item).ToEnum())
			{
				case SpicePowType.SpicePowTypeIdentify.SpicePowTypeCurrentSource:
					return new SpiceCurrentSource(_spice_item).ToString();
				case SpicePowType.SpicePowTypeIdentify.SpicePowTypeVoltageSource:
					return new SpiceVoltageSource(_spice_item).ToString();
				default:
					return string.Empty;
			}
		}
	}

	/// <summary>
	/// Maps the power-type attribute text to SpicePowTypeIdentify and to the netlist prefix "V" or
	/// "I".
	/// </summary>
	public class SpicePowType : SpiceValueObject
	{
		public SpicePowType(LibraryHasSpiceItem item) : base(item)
		{
			_key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributePowType;
		}

		public bool Validate(Netlist.Component component, List<string> errors)
		{
			//Undefined
			switch (ToEnum())
			{
				case SpicePowTypeIdentify.SpicePowTypeCurrentSource:
				case SpicePowTypeIdentify.SpicePowTypeVoltageSource:
					return true;
			}

			Debug.Setting.Break();
			return false;
		}

		public SpicePowTypeIdentify ToEnum()
		{
			return ToEnum(GetStringValue());
		}

		public static SpicePowTypeIdentify ToEnum(string value)
		{
			// Enum.TryParse is case-sensitive here and also accepts numeric text. For example, "1"
			// parses to SpicePowTypeVoltageSource and "7" parses to an undeclared value; null
			// fails the parse.
			if (!Enum.TryParse(value, out SpicePowTypeIdentify type))
				return SpicePowTypeIdentify.SpicePowTypeUndefined;

			// Rejects numeric text that parsed to a value not declared in the enum, such as 7, by
			// mapping it to undefined.
			if (!Enum.IsDefined(typeof(SpicePowTypeIdentify), type))
				return SpicePowTypeIdentify.SpicePowTypeUndefined;

			return type;
		}

		public override string ToString()
		{
			switch (ToEnum())
			{
				case SpicePowTypeIdentify.SpicePowTypeCurrentSource:
					return "Current Source";
				case SpicePowTypeIdentify.SpicePowTypeVoltageSource:
					return "Voltage Source";
				default:
					return string.Empty;
			}
		}

		public SpiceNetString ToSpiceNetListString(string reference)
		{
			string header = ToString_forNetList() ?? string.Empty;

			// Unlike SpiceDeviceIdentify, an empty header yields an empty string instead of the
			// bare reference. SpicePowerSupply relies on this to drop undefined sources.
			if (header.IsEmpty())
				return new SpiceNetString();

			// Case-insensitive, so "v1" stays "v1" and "1" becomes "V1".
			if (reference.StartsWith(header, StringComparison.OrdinalIgnoreCase))
				return new SpiceNetString(reference);
			else
				return new SpiceNetString(header + reference);
		}

		private string ToString_forNetList()
		{
			switch (ToEnum())
			{
				case SpicePowTypeIdentify.SpicePowTypeCurrentSource:
					return "I";
				case SpicePowTypeIdentify.SpicePowTypeVoltageSource:
					return "V";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Undefined is the last member, so the numeric text "2" also parses to it.
		/// </summary>
		public enum SpicePowTypeIdentify
		{
			SpicePowTypeCurrentSource,
			SpicePowTypeVoltageSource,
			SpicePowTypeUndefined
		}
	}
}
