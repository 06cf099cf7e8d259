// The ID and kind queries of AbstractDataDictionary that footprints, the net map and the design rule map call.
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
        /// The IDs of the placed footprints (symbols) of the board.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> SymbolIDs => Objects.OfType<FootPrint>().Select(a => a.ID).ToList();

        /// <summary>
        /// The IDs of every object held (the shapes a footprint is drawn from).
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> ShapeObjectIDs => Keys.ToList();

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<AbstractDimension> AllDimensionShapes => Objects.OfType<AbstractDimension>().ToList();

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<AbstractData> AllDesignRuleAreas => ObjectTypeObjects(PCBItemType.DesignRuleArea).ToList();

        /// <summary>
        /// The ID of the first attribute text of the attribute; -1 when there is none (as the schematic dictionary).
        /// </summary>
        public int GetAttributeTextId(string attribute)
        {
            var text = Objects.OfType<AttributeText>().FirstOrDefault(a => a.SharedAttribute == attribute);
            return text == null ? -1 : text.ID;
        }

        /// <summary>
        /// The IDs of all attribute texts of the attribute.
        /// </summary>
        public List<int> GetAttributeTextIds(string attribute)
            => Objects.OfType<AttributeText>().Where(a => a.SharedAttribute == attribute).Select(a => a.ID).ToList();

        /// <summary>
        /// The connection points of the net.
        /// </summary>
        public IEnumerable<AbstractData> GetConnectionPointsFromNet(string netName)
        {
            if (netName != null && NetObjects.TryGetValue(netName, out var list))
                return list.OfType<ConnectionPoint>().ToList();
            return Enumerable.Empty<AbstractData>();
        }
    }
}
