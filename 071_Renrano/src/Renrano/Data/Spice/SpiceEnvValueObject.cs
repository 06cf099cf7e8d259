/*
 * Reads one setting attribute, chosen by _key, from a SpiceEnvironment and returns it as an
 * object, a bool or a string.
 */
using Renrano.Utility.Extension;

namespace Renrano.Data.Spice
{
    public class SpiceEnvValueObject
    {
        protected SpiceEnvironment _spice_item;

        protected SpiceSettingAttribute.SpiceAttributeKey _key;

        /// <summary>
        /// Leaves _key at its enum default value, so reads use that key unless a subclass assigns
        /// one.
        /// </summary>
        public SpiceEnvValueObject(SpiceEnvironment item)
        {
            _spice_item = item;
        }

        public SpiceEnvValueObject(SpiceEnvironment item, SpiceSettingAttribute.SpiceAttributeKey key)
        {
            _spice_item = item;
            _key = key;
        }

        public object GetValue()
        {
            SpiceSettingAttribute attr = _spice_item.GetSpiceAttribute(_key);

            if (attr == null)
            {
                return null;
            }

            return attr.Value.GetValue();
        }

        public bool GetBoolValue()
        {
            SpiceSettingAttribute attr = _spice_item.GetSpiceAttribute(_key);

            // Only a stored bool counts; a missing attribute or any other value type reads as
            // false.
            return (attr?.Value.GetValue() as bool?).GetValueOrDefault();
        }

        public string GetStringValue()
        {
            SpiceSettingAttribute attr = _spice_item.GetSpiceAttribute(_key);

            return attr?.Value.GetValue() as string ?? string.Empty;
        }

        public string GetVariableStringValue(int index)
        {
            // Returns null where GetStringValue returns empty, and only this reader tolerates a
            // null _spice_item.
            SpiceSettingAttribute attr = _spice_item?.GetVariableSpiceAttribute(_key, index);

            return attr?.Value.GetValue() as string;
        }
    }
}
