/*
 * Marks an area where component placement is restricted, built on BaseRestrictedArea, which
 * supplies the Layer and SupplementalClearance used here. It reports its own item type and a fixed
 * layer type, and a component-restriction flag that reads true and cannot be switched off. Clone
 * rebuilds the area with the same clearance and layer, clones each vertex and inner object, and
 * keeps the parent reference.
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
    /// Restricted area where no part may be placed (schema: MessagePackSerializeSchemaComponentRestrictedArea).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "ComponentRestrictedArea", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public class ComponentRestrictedArea : BaseRestrictedArea
    {
        /// <summary>
        /// True for the layers components are placed on: the front (1), the back (255) and 0, which
        /// stands for both sides.
        /// </summary>
        public static bool IsPlaceableLayer(int layer) => layer == 0 || layer == PCBLayer.Front || layer == PCBLayer.Back;

        public ComponentRestrictedArea()
        {
        }

        /// <summary>
        /// An area on the layer with no supplemental clearance (as RouteRestrictedArea(int layer); the PCB menu split
        /// command makes one so).
        /// </summary>
        public ComponentRestrictedArea(int layer) : base(0, layer)
        {
        }

        public ComponentRestrictedArea(long supplementalClearance, int layer) : base(supplementalClearance, layer)
        {
        }

        public ComponentRestrictedArea(int id, long supplementalClearance, int layer) : base(id, supplementalClearance, layer)
        {
        }

        /// <summary>
        /// The clearance is set explicitly after the base constructor, so the converted area keeps
        /// the source's value.
        /// </summary>
        public ComponentRestrictedArea(RestrictedArea area) : base(area)
        {
            SupplementalClearance = area.SupplementalClearance;
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.ComponentRestrictedArea;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.ComponentRestrictedArea;

        /// <summary>
        /// Fixed layer type; writes are ignored.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedLayerType { get => "ComponentKeepout"; set { } }

        /// <summary>
        /// Both accessors are fixed and a write does nothing, so generic code can never clear the
        /// restriction on this type.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override bool SharedComponentRestriction { get => true; set { } }

        public override AbstractData Clone(bool refreshID)
        {
            // Clearance and layer pass through the ID constructor; BelongDataCore is copied in the
            // initializer.
            var newArea = new ComponentRestrictedArea(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, SupplementalClearance, Layer)
            {
                BelongDataCore = BelongDataCore
            };
            foreach (var vertex in SharedPathVertexes)
                newArea.SharedPathVertexes.Add(vertex.Clone());
            // The inner dictionary is checked for null before copying, and each inner object is
            // cloned with the same refreshID, so nested clones follow the same ID rule.
            if (SharedInnerObjects != null)
                foreach (var data in SharedInnerObjects.Objects)
                    newArea.SharedInnerObjects.Add(data.Clone(refreshID));
            // The parent reference is shared with the original and set after the outline and inner
            // objects are built.
            newArea.ParentData = ParentData;
            return newArea;
        }
    }
}
