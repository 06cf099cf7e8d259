/*
 * Wraps the device-identify attribute of a library spice item and resolves its text to a
 * SpiceDeviceType once, in the constructor, caching it in _type. The other members build on that
 * type: they check it is defined, prefix a component reference with the type's header, and choose
 * where pin order comes from. For model-file devices, pin order is looked up in a SpiceLib by the
 * item's spice model name; for all other devices it comes from the type. Equality and hashing
 * depend only on the cached type.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Data.Spice
{
	using SpicePinOrder = Renrano.Type.SpicePinOrder;
	public class SpiceDeviceIdentify : SpiceValueObject
	{
		private Type.SpiceDeviceType _type;

		public SpiceDeviceIdentify(LibraryHasSpiceItem item) : base(item)
		{
			_key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeDeviceIdentify;
			_type = SpiceDeviceType.GetDeviceType(GetStringValue());
		}


		public bool IsUndefined()
		{
			if (SpiceDeviceType.GetDeviceType(GetStringValue()) == null)
				return true;
			else
				return false;
		}
		public bool Validate(Netlist.Component component, List<string> errors)
		{
			//Undefined SpiceDeviceType
			if (IsUndefined())
				return false;

			// Only a resolved type whose bit type is not the undefined marker passes. The errors
			// list is not written to in either case.
			if (GetSpiceDeviceType().ToBitType() != SpiceDeviceType.BitType.SpiceDeviceTypeUndefined)
				return true;

			Debug.Setting.Break();
			return false;
		}

		public SpiceNetString ToSpiceNetListString(string reference)
		{
			var dtype = SpiceDeviceType.GetDeviceType(GetStringValue());
			string header = dtype?.ToDeviceTypeHeader() ?? string.Empty;
			if (header.IsEmpty())
				return new SpiceNetString(reference);

			// The match is case-insensitive. With a header "R", reference "r5" is kept as is and
			// "5" becomes "R5". An empty header returns the reference unchanged.
			if(reference.StartsWith(header, StringComparison.OrdinalIgnoreCase))
				return new SpiceNetString(reference);
			else
				return new SpiceNetString(header + reference);
		}

		public SpicePinOrder ToSpicePinOrder(int pin_count, SpiceLib spice_lib)
		{
			var dtype = SpiceDeviceType.GetDeviceType(GetStringValue());
			// A null type compares unequal here, so it falls through to the type-based overload,
			// which then yields the empty pin order.
			if (dtype?.ToBitType() == SpiceDeviceType.BitType.SpiceDeviceTypeModelFile)
				return GetPinOrder(pin_count, spice_lib);
			else
				return GetPinOrder(pin_count);
		}

		public SpiceDeviceType GetSpiceDeviceType()
		{
			return _type;
		}

		public string ToModelFileName()
		{
			return GetSpiceDeviceType()?.ToModelFileName() ?? string.Empty;
		}

		public bool IsAsciiModelFIleDevice()
		{
			var type = GetSpiceDeviceType();

			if (type == null)
				return false;

			if(type.ToModelFileName().IsEmpty())
				return false;

			// Resistors, inductors and capacitors are excluded even when their type reports a
			// model file name.
			if (type.ToBitType().EqualsAny(SpiceDeviceType.BitType.SpiceDeviceTypeResistor,
														SpiceDeviceType.BitType.SpiceDeviceTypeInductor,
														SpiceDeviceType.BitType.SpiceDeviceTypeCapacitor))
				return false;

			return true;
		}

		public override string ToString()
		{
			return GetSpiceDeviceType()?.ToString() ?? string.Empty;
		}

		public override bool Equals(object obj)
		{
			// Types are compared with ==, so two identifies whose types both failed to resolve are
			// equal. GetHashCode returns 0 for them, which keeps the two methods consistent.
			if (obj is SpiceDeviceIdentify identify)
				return _type == identify.GetSpiceDeviceType();

			return false;
		}
		public override int GetHashCode()
		{
			if (_type == null)
				return 0;

			return (int)_type.ToBitType();
		}

		private SpicePinOrder GetPinOrder(int pin_count)
		{
			// An unknown type yields an empty pin order with MinPinNum and MaxPinNum both 0, never
			// null.
			return SpiceDeviceType.GetDeviceType(GetStringValue())?.ToSpicePinOrder(pin_count) ?? new SpicePinOrder() { PinNodes = new string[] { }, MinPinNum = 0, MaxPinNum = 0 };
		}
		private SpicePinOrder GetPinOrder(int pin_count, SpiceLib spice_lib)
		{
			string model_name = new SpiceModel(_spice_item).ToString();
			return spice_lib.ToSpicePinOrder(model_name);
		}
	}
}
