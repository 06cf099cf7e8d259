/*
 * Plain data holder pairing a Qid and a name with an ObjectType.
 */
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    public class ValidateQFileParameter
    {
        public string     Qid;
        public string     Name;

        public ObjectType ObjectType;
    }
}
