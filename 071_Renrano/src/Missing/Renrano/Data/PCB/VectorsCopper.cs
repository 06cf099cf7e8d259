using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Identifier;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// One piece of poured copper as a shape (outline with cutouts), made for the rule checks and the rat
    /// update from a filling shape or a static copper. It carries the copper's net, layer and pour settings;
    /// ParentData is the copper (or the dynamic copper) it comes from. It is not stored in the design.
    /// </summary>
    [Serializable]
    [DataContract(Name = "VectorsCopper", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public class VectorsCopper : AbstractCopper
    {
        public VectorsCopper()
        {
        }

        /// <param name="parent">The copper the shape belongs to; its settings are taken over.</param>
        /// <param name="shape">The shape of this piece.</param>
        /// <param name="isOldStaticCopper">The piece comes from a static copper of the older kind.</param>
        public VectorsCopper(AbstractData parent, VectorsSet shape, bool isOldStaticCopper)
        {
            ParentData = parent;
            Shapes = shape ?? new VectorsSet();
            IsOldStaticCopper = isOldStaticCopper;
            if (parent is AbstractCopper copper)
            {
                NetName = copper.NetName;
                Layer = copper.Layer;
                OutlineThickness = copper.OutlineThickness;
                InnerlineThickness = copper.InnerlineThickness;
                SupplementalClearance = copper.SupplementalClearance;
                IsStatic = copper.IsStatic;
            }
            else if (parent != null)
            {
                NetName = parent.SharedNetName;
                Layer = parent.SharedLayer;
            }
            BelongDataCore = parent?.BelongDataCore;
            if (Shapes.Outlines != null)
                PathVertexes.AddRange(Shapes.Outlines.ToPathVertex(false));
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public VectorsSet Shapes { get; private set; } = new VectorsSet();

        /// <summary>
        /// Whether the pad shape vectors (centred at point) meet or lie in this copper piece, its shape
        /// already holding the copper's thickness; the outline counts as inside.
        /// </summary>
        public bool IsHitOrContains(Vectors vectors, PointL point) => Shapes.IsHitOrContains(vectors, point, 0, true);

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool IsOldStaticCopper { get; private set; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => (ParentData?.ItemTypeBit ?? PCBItemType.BitType.StaticCopper) == PCBItemType.BitType.DynamicCopper ? PCBItemType.BitType.FillingShape : PCBItemType.BitType.StaticCopper;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType => ItemTypeBit == PCBItemType.BitType.FillingShape ? PCBItemType.FillingShape : PCBItemType.StaticCopper;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType => PCBObjectDRAreaType.Copper;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedUseMesh { get => (ParentData as AbstractCopper)?.SharedUseMesh ?? false; set { } }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PlaneFilledType SharedPlaneFilledType { get => (ParentData as AbstractCopper)?.SharedPlaneFilledType ?? default(PlaneFilledType); set { } }

        public override Vectors GetClearanceVectors(int layer) => Shapes.Outlines ?? new Vectors();

        public override Vectors GetClearanceVectors(int layer, long clearance) => clearance == 0 ? GetClearanceVectors(layer) : base.GetClearanceVectors(layer, clearance);

        public override List<IVectors> GetClearanceVectorsIncludingCutouts(int layer, long clearance) => clearance == 0 ? new List<IVectors> { Shapes } : base.GetClearanceVectorsIncludingCutouts(layer, clearance);

        public override EntityHash CreateHash()
        {
            var text = $"VectorsCopper:layer={Layer}, paths={_get_paths_hash()}";
            return new EntityHash { Name = text, SortKey = text };
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new VectorsCopper(ParentData, Shapes, IsOldStaticCopper) { ID = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID };
        }
    }
}
