/*
 * Holds one named attribute value, a visibility flag and an identifier string, and can produce a
 * copy with the same four values.
 */
namespace Renrano.Data
{
    public class AttributeInfo
    {
        public string Name;
        public string Value;
        public bool Visible;
        public string QID;

        public AttributeInfo(string name, string value, bool visible, string qid)
        {
            Name = name;
            Value = value;
            Visible = visible;
            // A null qid is stored as an empty string, so a newly constructed instance never holds
            // a null QID.
            QID = qid ?? string.Empty;
        }

        public AttributeInfo Clone()
        {
            return new AttributeInfo(Name, Value, Visible, QID);
        }
    }
}
