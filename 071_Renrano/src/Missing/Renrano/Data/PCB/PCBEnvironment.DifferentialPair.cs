// The differential pair route option the board mode panel (095 PCBModeProperty) shows and sets: hold the gap. The design
// file does not store it.
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>Options of the differential pair route command.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember] public PCBEnvironmentDifferentialPair DifferentialPair { get; } = new PCBEnvironmentDifferentialPair();
    }

    /// <summary>Options of the differential pair route command.</summary>
    public class PCBEnvironmentDifferentialPair
    {
        /// <summary>Keep the pair's gap while routing.</summary>
        public bool SharedHoldGap { get; set; }
    }
}
