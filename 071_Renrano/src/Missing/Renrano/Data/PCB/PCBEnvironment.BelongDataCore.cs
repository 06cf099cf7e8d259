// The design core a PCB environment belongs to: set when a core is cloned (096 CoreCloner) and handed on to the
// object dictionaries drawn with that environment (096 PcbDrawAbstractDataImage). Run-time only; not stored.
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IPCBDataCoreInfo BelongDataCore { get; set; }
    }
}
