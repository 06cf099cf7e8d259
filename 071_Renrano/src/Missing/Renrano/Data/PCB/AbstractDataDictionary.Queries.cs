// The queries of AbstractDataDictionary that the PCB items and maps call: objects by layer, vias, drills, the
// combined area and the range edits.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    public partial class AbstractDataDictionary
    {
        /// <summary>
        /// The objects on layer no of the layer type; none when the layer holds none.
        /// </summary>
        public IEnumerable<AbstractData> GetLayerObjects(int layer, string layerType)
        {
            if (LayerObjects.TryGetValue(layer, out var byType) && layerType != null && byType.TryGetValue(layerType, out var list))
                return list;
            return Enumerable.Empty<AbstractData>();
        }

        /// <summary>
        /// True when layer no holds any object of any layer type.
        /// </summary>
        public bool IsAnyLayerObjects(int layer)
            => LayerObjects.TryGetValue(layer, out var byType) && byType.Values.Any(l => l.Count > 0);

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool ExistAnyObject => Keys.Any();

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<AbstractData> ViaStacks => ObjectTypeObjects(PCBItemType.ViaStack);

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllViaStackIDs => AllObjectTypeIDs(PCBItemType.ViaStack);

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public IEnumerable<int> AllDrillIDs => AllObjectTypeIDs(PCBItemType.RoundDrill).Concat(AllObjectTypeIDs(PCBItemType.SquareDrill)).Concat(AllObjectTypeIDs(PCBItemType.RectangleDrill)).Concat(AllObjectTypeIDs(PCBItemType.SlotDrill));

        public void AddRange(IEnumerable<AbstractData> values)
        {
            foreach (var value in values.ToList()) Add(value);
        }

        public void RemoveRange(IEnumerable<AbstractData> values)
        {
            foreach (var value in values.ToList()) Remove(value);
        }

        /// <summary>
        /// The area that holds the objects' areas (shape or coordinate as state says); with ExcludePin the pads and
        /// with ExcludeAttribute the attribute texts stay out. An empty rectangle when nothing is left.
        /// </summary>
        public RectangleLClass GetArea(AbstractData.AreaStates state = AbstractData.AreaStates.Shape)
        {
            var itemState = state & (AbstractData.AreaStates.Shape | AbstractData.AreaStates.Coordinate);
            RectangleLClass area = null;
            foreach (var obj in Objects)
            {
                if ((state & AbstractData.AreaStates.ExcludePin) != 0 && obj is AbstractPad) continue;
                if ((state & AbstractData.AreaStates.ExcludeAttribute) != 0 && obj is AttributeText) continue;
                var a = obj.GetArea(itemState);
                if (a == null) continue;
                area = area == null ? new RectangleLClass(a.X, a.Y, a.Width, a.Height) : area.Union(a);
            }
            return area ?? new RectangleLClass();
        }
    }
}
