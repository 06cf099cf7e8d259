using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    public partial class PCBObjects
    {
        /// <summary>
        /// The objects a print merges, by merge layer number and then by group key: the print command empties it and
        /// asks for a recalculation (DoRecalcPrinterMargeObjects), the PCB drawing engine fills it on the next print
        /// drawing and clears the request. Print-time state, not saved with the board.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public Dictionary<int, Dictionary<string, List<AbstractData>>> PrinterMargeObjects { get; set; }

        /// <summary>Set by the print command when PrinterMargeObjects must be built again.</summary>
        [XmlIgnore, IgnoreDataMember]
        public bool DoRecalcPrinterMargeObjects { get; set; }
    }
}
