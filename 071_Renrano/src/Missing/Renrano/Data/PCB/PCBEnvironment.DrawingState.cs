// Run-time state that the PCB commands set and the draw engines (072) read while an operation runs; the design file
// does not store it.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class PCBEnvironment
    {
        /// <summary>The first and second points clicked while a circle or arc is being created.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL CircleFirstClickPoint { get; set; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public PointL CircleSecondClickPoint { get; set; }

        /// <summary>The id of the copper whose void is being created or edited; -1 when none.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public int CreatingVoidTargetID { get; set; } = -1;

        /// <summary>The id of the object drawn last by the running command (its preview is drawn again); -1 when none.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public int PreviousObjectDraw { get; set; } = -1;

        /// <summary>Objects the running command replaces and deletes at its end: not drawn meanwhile.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<int> IgnoreAndMustBeDeletedIds { get; } = new List<int>();

        /// <summary>Objects not drawn while the running command shows them another way.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<int> NonDrawObjectIds { get; } = new List<int>();

        /// <summary>Objects that move along with the moved ones (dimensions bound to them).</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<int> MoveRelatedIds { get; } = new List<int>();

        /// <summary>Objects and rats left out of drawing.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<int> IgnoreObjectIdsFromDrawing { get; } = new List<int>();

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<int> IgnoreRatsIdsFromDrawing { get; } = new List<int>();

        /// <summary>The vertices selected by a vertex command, and the vertices a trimming command points at.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<Vertex> SelectedVertices { get; } = new List<Vertex>();

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public List<NavigationVertex> NavigationVertices { get; set; } = new List<NavigationVertex>();

        /// <summary>Whether a move by a custom origin is drawn, and that origin.</summary>
        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public bool IsDrawCustomMove { get; set; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long CustomMoveOriginX { get; set; }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public long CustomMoveOriginY { get; set; }
    }
}
