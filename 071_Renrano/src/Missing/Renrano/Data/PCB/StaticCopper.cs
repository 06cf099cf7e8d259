/*
 * Defines a copper shape of fixed outline on one PCB layer, built on AbstractCopper. Its drawn
 * area is the outline grown by half the outline thickness, with cutouts as holes.
 * GetThicknessVectorsSet computes that area, GetThicknessVectorsSetSplit drops an empty result,
 * and GetPolygonSegments turns each piece into one ring with the holes joined in. Hit testing
 * through ICopperFilling reuses the same full-size area, so drawing, polygon output and Contains
 * agree on one shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Data.Interface;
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
    public class StaticCopper : AbstractCopper, ICopperFilling
    {
        public StaticCopper()
        {
        }

        /// <summary>
        /// Both constructors only pass their arguments to AbstractCopper. The one taking an id
        /// keeps that id, which Clone relies on to keep or replace it.
        /// </summary>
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

        /// <summary>
        /// Net name and supplemental clearance are not written into the text. Two coppers differing
        /// only in those get the same Name and SortKey.
        /// </summary>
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
            // With refreshID true, the copy gets a fresh id from IDManagerPCB and its inner
            // objects are cloned with fresh ids too. With false, the copy and its inner objects
            // keep their ids.
            var id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var buf = new StaticCopper(id, NetName, OutlineThickness, InnerlineThickness, SupplementalClearance, IsStatic, Layer)
            {
                BelongDataCore = BelongDataCore
            };
            // Vertices are cloned one by one, so editing the copy's path does not move the
            // original. BelongDataCore and ParentData are assigned from the original rather than
            // cloned.
            foreach (var vertex in SharedPathVertexes)
                buf.SharedPathVertexes.Add(vertex.Clone());
            if (SharedInnerObjects != null)
                foreach (var innerData in SharedInnerObjects.Objects)
                    buf.SharedInnerObjects.Add(innerData.Clone(refreshID));
            buf.ParentData = ParentData;
            return buf;
        }

        /// <summary>
        /// The layer argument is not used; the engine is asked to draw this copper the same way
        /// whatever layer is passed.
        /// </summary>
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) => engine.DrawStaticCopper(this, state);

        /// <summary>
        /// The copper as drawn: its outline grown by half the outline thickness (made 100000 du smaller
        /// on request, as FillingShape does), with its cutouts as holes.
        /// </summary>
        public VectorsSet GetThicknessVectorsSet(bool createABitSmaller)
        {
            // Half the thickness comes from a right shift. For example, OutlineThickness 250001
            // gives 125000, and with createABitSmaller that becomes 25000.
            var offset = OutlineThickness >> 1;
            if (createABitSmaller) offset -= 100000;
            return GetClearanceVectorsSetIncludingCutouts(offset);
        }

        /// <summary>
        /// The pieces of GetThicknessVectorsSet: the copper has one outline, so one set, none when the
        /// outline vanishes.
        /// </summary>
        public IEnumerable<VectorsSet> GetThicknessVectorsSetSplit(bool createABitSmaller)
        {
            var set = GetThicknessVectorsSet(createABitSmaller);
            // A null set, or one with no outline points, yields nothing, so callers iterate zero
            // pieces instead of handling null.
            if (set?.Type1 != null && set.Type1.Count > 0)
                yield return set;
        }

        /// <summary>
        /// The copper as one ring of points per piece, the holes joined to the outline (as
        /// GeometryShape.GetPolygonSegments does for a filling shape).
        /// </summary>
        public IPoints[] GetPolygonSegments()
        {
            var result = new List<IPoints>();
            foreach (var set in GetThicknessVectorsSetSplit(false))
            {
                var upper = new LISTXY(set.Type1);
                var clockDirection = upper.IsClockWise();
                var under = new List<LISTXY>();
                foreach (var cutout in set.Type2 ?? new List<Vectors>())
                {
                    if (cutout == null || cutout.Count == 0) continue;
                    var ring = new LISTXY(cutout);
                    // A cutout wound the same way as the outline is reversed, so holes always run
                    // opposite to the outline before being joined.
                    if (clockDirection == ring.IsClockWise())
                        ring = new LISTXY(ring.PointX.AsEnumerable().Reverse().ToArray(), ring.PointY.AsEnumerable().Reverse().ToArray());
                    under.Add(ring);
                }
                // With no usable cutouts, the outline ring is returned as it is. Otherwise
                // ConnectCopperAndCutouts merges outline and holes into one ring.
                result.Add(under.Count == 0 ? upper : GeometryShape.ConnectCopperAndCutouts(upper, under));
            }
            return result.ToArray();
        }

        #region ICopperFilling

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public AbstractData AsAbstractData => this;

        /// <summary>
        /// The shape is recomputed from the outline on every call, at full size (createABitSmaller
        /// false).
        /// </summary>
        public bool Contains(long x, long y) => ToVectorsSet().Contains(x, y, true);

        public bool Contains(PointL point) => Contains(point.X, point.Y);

        public VectorsSet ToVectorsSet() => GetThicknessVectorsSet(false);

        #endregion
    }
}
