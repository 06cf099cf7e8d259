/*
 * Wraps one list-item string so that items compare and hash by that string, letting them be stored
 * and looked up in hash-based sets.
 */
namespace Renrano.Soap.CCM
{
    public class Ccm2AttributeListValue
    {
        public Ccm2AttributeListValue(string value)
        {
            Value = value;
        }

        private string _value;
        public string Value
        {
            get => _value;
            set => _value = value;
        }

        public override bool Equals(object obj)
        {
            if (obj is Ccm2AttributeListValue otherItem)
            {
                return Value == otherItem.Value;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Hashes the same string that Equals compares, so equal items land in the same bucket.
            return Value.GetHashCode();
        }
    }
}
