using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public partial class NetConnectionCollection
    {
        private partial class NetGroupBuilder
        {
            /// <summary>
            /// The net name a connection is grouped under: the first name already given to one of its objects, or null
            /// while none of them has one.
            /// </summary>
            public string Get(NetConnection c) => c?.Select(Get).FirstOrDefault(n => !n.IsEmpty());
        }
    }
}
