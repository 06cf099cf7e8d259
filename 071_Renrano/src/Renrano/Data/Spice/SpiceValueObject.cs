/*
 * Base for readers and writers of a single spice attribute on a library item, chosen by _key,
 * which subclasses set. Every accessor tolerates a null item: reads return null, false or empty,
 * and writes do nothing.
 */
using Renrano.Utility.Extension;

namespace Renrano.Data.Spice
{
    public class SpiceValueObject
    {
        protected LibraryHasSpiceItem _spice_item;

        protected LibraryHasSpiceAttribute.SpiceAttributeKey _key;

        public SpiceValueObject(LibraryHasSpiceItem item)
        {
            _spice_item = item;
        }

        public SpiceValueObject(LibraryHasSpiceItem item, LibraryHasSpiceAttribute.SpiceAttributeKey key)
        {
            _spice_item = item;
            _key = key;
        }

        public object GetValue()
        {
            LibraryHasSpiceAttribute attr = _spice_item?.GetSpiceAttribute(_key);

            if (attr == null)
            {
                return null;
            }

            return attr.Value.GetValue();
        }

        public bool GetBoolValue()
        {
            LibraryHasSpiceAttribute attr = _spice_item?.GetSpiceAttribute(_key);

            // The stored value is read as text and converted with ToBool3. A missing or non-string
            // attribute, or no result from ToBool3, gives false.
            return (attr?.Value.GetValue() as string).ToBool3().GetValueOrDefault();
        }

        public string GetStringValue()
        {
            LibraryHasSpiceAttribute attr = _spice_item?.GetSpiceAttribute(_key);

            return attr?.Value.GetValue() as string ?? string.Empty;
        }

        /// <summary>
        /// Unlike GetStringValue, which turns missing or non-string values into empty, this returns
        /// null for them.
        /// </summary>
        public string GetVariableStringValue(int index)
        {
            LibraryHasSpiceAttribute attr = _spice_item?.GetVariableSpiceAttribute(_key, index);

            return attr?.Value.GetValue() as string;
        }

        public void SetBoolValue(bool value)
        {
            _spice_item?.SetSpiceAttribute(_key, value);
        }

        public void SetStringValue(string value)
        {
            _spice_item?.SetSpiceAttribute(_key, value);
        }

        public void SetVariableStringValue(int index, string value)
        {
            _spice_item?.SetVariableSpiceAttribute(_key, index, value);
        }
    }
}
