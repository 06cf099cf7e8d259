/*
 * Makes a name and QID pair act as a value key. The equality operators defer to Equals, which
 * matches both strings, and the hash joins the same two strings, so equal keys hash alike.
 */
using System;

namespace Renrano.Data
{
    public class AttributeKey
    {
        public string Name;
        public string QID;

        public AttributeKey(string name,string qid)
        {
            Name = name;
            // A null QID is stored as empty, so keys built with a null QID or an empty QID are
            // equal.
            QID = qid ?? string.Empty;
        }

        public static bool operator ==(AttributeKey bi1, AttributeKey bi2)
        {
            // Casting to object compares references, which keeps this null check from calling this
            // operator again.
            if ((object)bi1 == null)
                return (object)bi2 == null;

            return bi1.Equals(bi2);
        }

        public static bool operator !=(AttributeKey bi1, AttributeKey bi2)
        {
            return !(bi1 == bi2);
        }

        public override bool Equals(object o)
        {
            if (o is null)
                return false;

            AttributeKey AK = o as AttributeKey;
            if (AK is null)
                return false;

            if (Name != AK.Name)
                return false;

            if (QID != AK.QID)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            return (Name + " : " + QID).GetHashCode();
        }
    }
}
