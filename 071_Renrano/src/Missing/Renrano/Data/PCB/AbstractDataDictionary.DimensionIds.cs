using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// The IDs of the dimension shapes held (a snapshot: callers remove them while walking it).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> DimensionShapeIDs => AllDimensionShapes.Select(a => a.ID).ToList();
    }
}
