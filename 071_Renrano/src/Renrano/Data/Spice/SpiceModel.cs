/*
 * Exposes the spice-model attribute as its raw text. That text serves as netlist output and as the
 * model name SpiceDeviceIdentify looks up in a SpiceLib.
 */
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.Spice
{
	using SpicePinOrder = Renrano.Type.SpicePinOrder;
	public class SpiceModel : SpiceValueObject
	{
		public SpiceModel(LibraryHasSpiceItem item) : base(item)
		{
			_key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModel;
		}

		public bool Validate(Netlist.Component component, List<string> errors)
		{
			return true;
		}

		public SpiceNetString ToSpiceNetListString()
		{
			return new SpiceNetString(GetStringValue());
		}

		public override string ToString()
		{
			return GetStringValue();
		}

		public SpicePinOrder ToSpicePinOrder(int pin_count)
		{
			// When the model text names no known device type, this returns an empty pin order with
			// zero min and max pins.
			return SpiceDeviceType.GetDeviceType(GetStringValue())?.ToSpicePinOrder(pin_count) ?? new SpicePinOrder() { PinNodes = new string[] { }, MinPinNum = 0, MaxPinNum = 0 };
		}
	}
}
