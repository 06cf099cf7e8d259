using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>
        /// The via stack last chosen per net class (net class name -> the stack's hash, CreateHash().v1); the via stack
        /// selection dialog preselects it. Run-time state, not saved.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public Dictionary<string, string> SelectedViaStacks { get; set; } = new Dictionary<string, string>();
    }
}
