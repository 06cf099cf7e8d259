using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Identifier;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Copper of fixed shape: unlike DynamicCopper it is not poured again around other objects; it is
    /// drawn as its outline (schema: MessagePackSerializeSchemaStaticCopper).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "StaticCopper", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public class StaticCopper : AbstractCopper
    {
        public StaticCopper()
        {
        }

        public StaticCopper(string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, int layer)
            : base(netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed, layer)
        {
        }

        public StaticCopper(int id, string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, int layer)
            : base(id, netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed, layer)
        {
        }

        public StaticCopper(AbstractVoid baseVoid) : base(baseVoid) { }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.StaticCopper;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.StaticCopper;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType => PCBObjectDRAreaType.Copper;

        public override EntityHash CreateHash()
        {
            var paths = _get_paths_hash();
            var text =
                    $"StaticCopper:" +
                    $"layer={Layer}, " +
                    $"paths={paths}, " +
                    $"out_line_thickness={OutlineThickness}, " +
                    $"inner_line_thickness={InnerlineThickness}";
            return new() { Name = text, SortKey = text };
        }

        public override AbstractData Clone(bool refreshID)
        {
            var id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var buf = new StaticCopper(id, NetName, OutlineThickness, InnerlineThickness, SupplementalClearance, IsStatic, Layer)
            {
                BelongDataCore = BelongDataCore
            };
            foreach (var vertex in SharedPathVertexes)
                buf.SharedPathVertexes.Add(vertex.Clone());
            if (SharedInnerObjects != null)
                foreach (var innerData in SharedInnerObjects.Objects)
                    buf.SharedInnerObjects.Add(innerData.Clone(refreshID));
            buf.ParentData = ParentData;
            return buf;
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) => engine.DrawStaticCopper(this, state);
    }
}
