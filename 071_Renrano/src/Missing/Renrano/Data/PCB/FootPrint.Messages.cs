using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class FootPrint
    {
        /// <summary>
        /// The search result labels name their language table entry (LM.String).
        /// </summary>
        private static string Message(System.LM.String key) => System.Renrano_.Message(key);
    }

    public abstract partial class AbstractData
    {
        /// <summary>
        /// The nets an object's resist opening is tied to, which AllNetNames lists after its own
        /// nets. No object of this version keeps such nets, so the list is empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public virtual IEnumerable<string> SolderNetNames => Enumerable.Empty<string>();
    }
}
