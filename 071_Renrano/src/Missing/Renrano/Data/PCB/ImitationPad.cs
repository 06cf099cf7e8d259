/*
 * A pad with no shape of its own: it looks up the electric pad on the same layer in its parent pad
 * stack and reports that pad's outline, clearance and thermal shapes, enlarged by AdditionalSize.
 * When the parent is not a PadStack, or the stack has no such pad, geometry falls back to empty
 * vectors and a zero-size area at the pad center. Its hashes are built from its size, offsets and
 * layer type, so pads with the same values give the same hash. CoverWhole compares it only with
 * other imitation pads.
 */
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
    /// Pad of a non-conductor layer (solder, paste) that takes the shape of the electric pad of the same
    /// layer in its pad stack, grown on each side by AdditionalSize (schema: MessagePackSerializeSchemaImitationPad).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "ImitationPad", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public class ImitationPad : AbstractPad
    {
        private long additionalSizeField;

        public ImitationPad()
        {
        }

        /// <summary>
        /// The value passed as no becomes the layer number.
        /// </summary>
        public ImitationPad(long additionalSize, long offsetX, long offsetY, int no, string layerType)
        {
            AdditionalSize = additionalSize;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
        }

        public ImitationPad(int id, long additionalSize, long offsetX, long offsetY, int no, string layerType) : base(id)
        {
            AdditionalSize = additionalSize;
            OffsetX = offsetX;
            OffsetY = offsetY;
            Layer = no;
            LayerType = layerType;
        }

        [DataMember]
        public long AdditionalSize
        {
            get { return additionalSizeField; }
            set
            {
                // Returning early keeps a write of the current value silent.
                if (additionalSizeField.Equals(value))
                    return;
                OnBeforePropertyChanged(nameof(AdditionalSize), this);
                additionalSizeField = value;
                OnAfterPropertyChanged(nameof(AdditionalSize), this);
            }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedAdditionalSize { get => AdditionalSize; set => AdditionalSize = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.ImitationPad;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.ImitationPad;

        /// <summary>
        /// The electric pad of the same layer in the owning pad stack, whose shape this pad imitates.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public AbstractPad ElectricPad => (ParentData as PadStack)?.GetPad(Layer, PCBLayerType.Electric);

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            // The pad is drawn as a one-element batch through the engine's pad routine.
            engine.DrawPads(new AbstractPad[] { this }, state);
        }

        public override EntityHash CreateHash()
        {
            // The layer is part of this text, so the same pad on layers 1 and 2 gives two
            // different hashes.
            var text = string.Format("imitationpad:additionalsize={0},offsetX={1},offsetY={2},layer={3},layertype={4}", AdditionalSize, OffsetX, OffsetY, Layer, LayerType);
            return new EntityHash() { Name = text, SortKey = text };
        }

        public override EntityHash CreateHashPollEx()
        {
            // Unlike CreateHash, this text leaves the layer out, so the same pad on different
            // layers gives equal hashes.
            var text = string.Format("imitationpad:additionalsize={0},offsetX={1},offsetY={2},layertype={3}", AdditionalSize, OffsetX, OffsetY, LayerType);
            return new EntityHash() { Name = text, SortKey = text };
        }

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            // The clearance is widened by AdditionalSize before it is passed on, e.g. clearance
            // 100 with AdditionalSize 50 asks the electric pad for 150; with no electric pad,
            // empty vectors are returned.
            return ElectricPad?.GetClearanceVectors(layer, clearance + AdditionalSize) ?? new Vectors();
        }

        public override Vectors GetClearanceVectors()
        {
            // Uses its own layer and zero clearance, so the result is the electric pad's outline
            // grown by AdditionalSize alone.
            return GetClearanceVectors(Layer, 0);
        }

        public override Vectors GetThermalVectors(long airGap, long thermalSpokeThickness, long thermalSpokeAngle, bool isTwoConductor, long copperOutlineThickness)
        {
            // Only the air gap is widened; spoke thickness, angle and outline thickness pass
            // through unchanged.
            return ElectricPad?.GetThermalVectors(airGap + AdditionalSize, thermalSpokeThickness, thermalSpokeAngle, isTwoConductor, copperOutlineThickness) ?? new Vectors();
        }

        protected override void RecalcArea()
        {
            var pad = ElectricPad;
            if (pad == null)
            {
                var center = Helper.DataCalculator.GetPadCenter(this);
                // Both caches refer to one rectangle of zero size at the pad center.
                _cachedGetArea_Coordinate = _cachedGetArea_Shape = new RectangleLClass(center.X, center.Y, 0, 0);
                return;
            }
            var area = pad.GetArea();
            // The electric pad's area is grown on every side: X=0, Y=0, W=200, H=100 with
            // AdditionalSize 10 gives X=-10, Y=-10, W=220, H=120.
            _cachedGetArea_Coordinate = _cachedGetArea_Shape = new RectangleLClass(area.X - AdditionalSize, area.Y - AdditionalSize, area.Width + AdditionalSize * 2, area.Height + AdditionalSize * 2);
        }

        public override AbstractData Clone(bool refreshID)
        {
            // Unlike the area clones, this clone does not set ParentData, so its ElectricPad
            // lookup depends on where it is placed later.
            return new ImitationPad(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, AdditionalSize, OffsetX, OffsetY, Layer, LayerType)
            {
                BelongDataCore = this.BelongDataCore
            };
        }

        public override string ViewName(UnitType unit)
        {
            // The name shown is the additional size, converted from internal units to the
            // requested unit.
            return Utility.Converter.UnitConverterD.Du2SomeUnit(unit, AdditionalSize).ToString();
        }

        public override bool CoverWhole(AbstractPad obj)
        {
            // This pad covers another imitation pad when it is at least as large and has the same
            // offsets; layer and layer type are not compared, and any other pad type returns
            // false.
            return obj is ImitationPad pad && AdditionalSize >= pad.AdditionalSize && OffsetX == pad.OffsetX && OffsetY == pad.OffsetY;
        }
    }
}
