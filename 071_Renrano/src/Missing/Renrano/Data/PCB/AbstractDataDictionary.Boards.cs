using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// The IDs of all slot drills, nested ones included (as AllDrillIDs).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllSlotDrillIDs => AllObjectTypeIDs(PCBItemType.SlotDrill);

        /// <summary>
        /// The footprints placed at this level.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<AbstractData> FootPrints => ObjectTypeObjects(PCBItemType.FootPrint);

        /// <summary>
        /// The boards placed on this level (a panel's boards).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<Panel> Panels => ObjectTypeObjects(PCBItemType.Panel).OfType<Panel>();
    }
}
