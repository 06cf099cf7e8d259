/*
 * A restricted area that carries a height limit on top of the clearance and layer of
 * BaseRestrictedArea. HeightLimit is serialized, and it is also exposed through SharedHeightLimit
 * so generic code can read and set it; the layer type is fixed. Clone rebuilds the area with the
 * same clearance, limit and layer, clones each vertex and inner object, and keeps the parent
 * reference.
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
    /// Restricted area that limits the height of the parts placed in it (schema: MessagePackSerializeSchemaHeightLimitArea).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "HeightLimitArea", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public class HeightLimitArea : BaseRestrictedArea
    {
        /// <summary>
        /// True for the layers components are placed on: the front (1), the back (255) and 0, which
        /// stands for both sides.
        /// </summary>
        public static bool IsPlaceableLayer(int layer) => layer == 0 || layer == PCBLayer.Front || layer == PCBLayer.Back;

        private long heightLimitField;

        public HeightLimitArea()
        {
        }

        /// <summary>
        /// Arguments here run limit, clearance, layer, while the ID overload below takes clearance
        /// before limit; both are long, so swapped values still compile.
        /// </summary>
        public HeightLimitArea(long heightLimit, long supplementalClearance, int layer) : base(supplementalClearance, layer)
        {
            HeightLimit = heightLimit;
        }

        public HeightLimitArea(int id, long supplementalClearance, long heightLimit, int layer) : base(id, supplementalClearance, layer)
        {
            HeightLimit = heightLimit;
        }

        public HeightLimitArea(RestrictedArea area) : base(area)
        {
            // Both values are taken from the source area; the clearance is set again after the
            // base constructor has run.
            HeightLimit = area.HeightLimit;
            SupplementalClearance = area.SupplementalClearance;
        }

        [DataMember]
        public long HeightLimit
        {
            get { return heightLimitField; }
            set
            {
                // Notifications fire only when the limit actually changes.
                if (heightLimitField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("HeightLimit", this);
                    heightLimitField = value;
                    OnAfterPropertyChanged("HeightLimit", this);
                }
            }
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.HeightLimitArea;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.HeightLimitArea;

        /// <summary>
        /// Fixed layer type; writes are ignored.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedLayerType { get => "HeightLimit"; set { } }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedHeightLimit { get => HeightLimit; set => HeightLimit = value; }

        public override AbstractData Clone(bool refreshID)
        {
            // The ID overload is used, so the values go in its order: clearance, then limit, then
            // layer.
            var newArea = new HeightLimitArea(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, SupplementalClearance, HeightLimit, Layer)
            {
                BelongDataCore = BelongDataCore
            };
            foreach (var vertex in SharedPathVertexes)
                newArea.SharedPathVertexes.Add(vertex.Clone());
            // Inner objects are cloned with the same refreshID, and only when the dictionary is
            // not null.
            if (SharedInnerObjects != null)
                foreach (var data in SharedInnerObjects.Objects)
                    newArea.SharedInnerObjects.Add(data.Clone(refreshID));
            // The clone shares the original's parent reference.
            newArea.ParentData = ParentData;
            return newArea;
        }
    }
}
