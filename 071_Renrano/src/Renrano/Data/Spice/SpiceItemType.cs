/*
 * Reads the spice item-type attribute and maps it onto SpiceItemTypeIdentify, falling back to
 * Undefined for anything it does not recognise.
 */
namespace Renrano.Data.Spice
{
    public class SpiceItemType : SpiceValueObject
    {
        public enum SpiceItemTypeIdentify
        {
            SpiceItemTypeDevice,
            SpiceItemTypePowerSupply,
            SpiceItemTypeUndefined,
        }

        public SpiceItemType(LibraryHasSpiceItem item) : base(item)
        {
            _key = LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeItemType;
        }

        public SpiceItemTypeIdentify ToEnum()
        {
            return ToEnum(GetStringValue());
        }

        /// <summary>
        /// Matching is case-sensitive on member names, and numeric text also parses. "1" gives
        /// PowerSupply, while "7" parses but fails IsDefined and becomes Undefined. Null or empty
        /// text fails TryParse.
        /// </summary>
        public static SpiceItemTypeIdentify ToEnum(string value)
        {
            if (!(System.Enum.TryParse(value, out SpiceItemTypeIdentify value_enum)))
            {
                return SpiceItemTypeIdentify.SpiceItemTypeUndefined;
            }

            if (!System.Enum.IsDefined(typeof(SpiceItemTypeIdentify), value_enum))
            {
                return SpiceItemTypeIdentify.SpiceItemTypeUndefined;
            }

            return value_enum;
        }

        public bool IsDevice()
        {
            return (ToEnum() == SpiceItemTypeIdentify.SpiceItemTypeDevice);
        }

        /// <summary>
        /// Display names differ from the stored member names, so feeding "Device" back to ToEnum
        /// yields Undefined.
        /// </summary>
        public override string ToString()
        {
            switch (ToEnum())
            {
                case SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    return "Device";
                case SpiceItemTypeIdentify.SpiceItemTypePowerSupply:
                    return "PowerSupply";
                case SpiceItemTypeIdentify.SpiceItemTypeUndefined:
                default:
                    return string.Empty;
            }
        }
    }
}
