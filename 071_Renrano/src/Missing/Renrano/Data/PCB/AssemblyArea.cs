/*
 * Models an outline on one layer that carries a height and a lower value, and exposes them through
 * the Shared overrides so generic PCB code can read and write them without knowing the concrete
 * type. Each setter raises a before and an after change notification, and only when the value
 * actually differs, so assigning the current value is silent. Clone copies the scalar values,
 * clones each path vertex and keeps the parent reference. It draws a fresh ID from IDManagerPCB
 * only when asked.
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
    /// Outline and height of a part on one side of the board, used by the 3D view and the height
    /// checks (schema: MessagePackSerializeSchemaAssemblyArea: Layer, Height, Lower).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "AssemblyArea", Namespace = "http://schemas.zaldarel.com/2011/pcb"), ProtoContract]
    public class AssemblyArea : AbstractVoid
    {
        /// <summary>
        /// Backing fields for Layer, Height and Lower; they stay zero until set.
        /// </summary>
        private int layerField;
        private long heightField;
        private long lowerField;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; the area then starts on layer
        /// zero with zero height.
        /// </summary>
        public AssemblyArea()
        {
        }

        public AssemblyArea(int id, int layer) : base(id)
        {
            // The value goes through the property rather than the field, so the change
            // notifications are raised.
            Layer = layer;
        }

        /// <summary>
        /// An area of the given height on the layer (the UL converter's footprint step builds one so).
        /// </summary>
        public AssemblyArea(int id, long height, int layer) : this(id, layer)
        {
            Height = height;
        }

        /// <summary>
        /// A new area of the given height on the layer (the PCB area commands make one so).
        /// </summary>
        public AssemblyArea(long height, int layer) : this()
        {
            // This overload takes no ID: it chains to the parameterless constructor, so no ID is
            // passed to the base.
            Layer = layer;
            Height = height;
        }

        public AssemblyArea(AbstractVoid baseVoid) : base(baseVoid)
        {
            // The layer is read from the source's SharedLayer, so any kind of void can be
            // converted; this constructor itself sets only the layer.
            Layer = baseVoid.SharedLayer;
        }

        [DataMember]
        public int Layer
        {
            get { return layerField; }
            set
            {
                // The notifications fire only on a real change, e.g. setting 3 when the layer is
                // already 3 raises nothing.
                if (layerField.Equals(value) != true)
                {
                    // The before event is raised while the old value is still in place, so
                    // handlers can still read it.
                    OnBeforePropertyChanged("Layer", this);
                    layerField = value;
                    OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        [DataMember]
        public long Height
        {
            get { return heightField; }
            set
            {
                if (heightField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("Height", this);
                    heightField = value;
                    OnAfterPropertyChanged("Height", this);
                }
            }
        }

        [DataMember]
        public long Lower
        {
            get { return lowerField; }
            set
            {
                if (lowerField.Equals(value) != true)
                {
                    OnBeforePropertyChanged("Lower", this);
                    lowerField = value;
                    OnAfterPropertyChanged("Lower", this);
                }
            }
        }

        /// <summary>
        /// These members are computed, so all three serializers skip them.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.AssemblyArea;

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.AssemblyArea;

        /// <summary>
        /// SharedLayer, SharedHeight and SharedLower forward to the real properties, so writes
        /// through the shared view raise the same notifications.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override int SharedLayer { get => Layer; set => Layer = value; }

        /// <summary>
        /// The layer type is fixed; the setter discards whatever is assigned.
        /// </summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override string SharedLayerType { get => "Assembly"; set { } }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedHeight { get => Height; set => Height = value; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override long SharedLower { get => Lower; set => Lower = value; }

        /// <summary>
        /// The area lies on a single layer, so the range starts and ends on it.
        /// </summary>
        public override LayerLength GetLayerLength() => new LayerLength(Layer, Layer);

        public override AbstractData Clone(bool refreshID)
        {
            // With refreshID true a new unique ID is drawn; otherwise the clone shares the
            // original's ID.
            var newArea = new AssemblyArea(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID, Layer)
            {
                BelongDataCore = BelongDataCore,
                Height = Height,
                Lower = Lower,
            };
            // Each vertex is added through its own Clone rather than shared by reference.
            foreach (var vertex in SharedPathVertexes)
                newArea.SharedPathVertexes.Add(vertex.Clone());
            // The clone keeps the original's parent reference, which is assigned last, after the
            // outline is built.
            newArea.ParentData = ParentData;
            return newArea;
        }
    }
}
