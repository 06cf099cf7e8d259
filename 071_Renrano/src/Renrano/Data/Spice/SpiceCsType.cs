/*
 * Maps the text of an item's Cs type attribute to SpiceCsTypeIdentify. Text that does not parse,
 * including null or empty, gives SpiceCsTypeUndefined, as does a number that names no member, and
 * SpiceCurrentSource treats that value as unsupported.
 */
using System;
using Renrano.Data;

namespace Renrano.Data.Spice
{
	public class SpiceCsType : SpiceValueObject
	{
		public enum SpiceCsTypeIdentify
		{
			SpiceCsTypeNormal = 0,
			SpiceCsTypePULSE,
			SpiceCsTypeSINE,
			SpiceCsTypeEXP,
			SpiceCsTypeSFFM,
			SpiceCsTypePWL,
			SpiceCsTypeTABLE,
			SpiceCsTypeUndefined
		};

		public SpiceCsType(LibraryHasSpiceItem item) : base(item)
		{
			_key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsType;
		}

		public SpiceCsTypeIdentify ToEnum()
		{
			return ToEnum(GetStringValue());
		}

		public static SpiceCsTypeIdentify ToEnum(string value)
        {
			if (!Enum.TryParse(value, out SpiceCsTypeIdentify result))
			{
				return SpiceCsTypeIdentify.SpiceCsTypeUndefined;
			}

			// TryParse also accepts numeric text such as "42", which yields an unnamed value; this
			// check turns it into Undefined.
			if (!Enum.IsDefined(typeof(SpiceCsTypeIdentify), result))
			{
				return SpiceCsTypeIdentify.SpiceCsTypeUndefined;
			}

			return result;
		}
	}
}
