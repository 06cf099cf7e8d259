/*
 * Exposes a PCB 3D body as a draggable entity so a dragger can read its offsets and rotations and
 * write back new positions. Every getter reads live from the shared body object, so values set
 * elsewhere show up at once. After a move, the dragger service is told that the body was modified.
 */
using Renrano.Data.PCB;
using Renrano.QualenixVisualize.Pcb3DAssembler.Enums;
using Renrano.QualenixVisualize.Shared;
using QUALENIX.Visualize.TV_Visualize;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    public class Pcb3dBodyDraggableEntity : IDraggableEntityTransform
    {
        private readonly Pcb3dBody _pcb3dBody;
        private readonly ControllerPcb3dBodyDraggerService _draggerService;
        private readonly Pcb3dBodyEntityGroup _entityGroup;
        private readonly OdTvEntityId _entityId;

        /// <summary>
        /// The body and entity id are read from the group once, here, and kept for the life of this
        /// object.
        /// </summary>
        public Pcb3dBodyDraggableEntity(ControllerPcb3dBodyDraggerService dragger_service, Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
        {
            _pcb3dBody = pcb_3d_body_entity_group.Pcb3dBody;
            _entityId = pcb_3d_body_entity_group.EntityId;
            _draggerService = dragger_service;
            _entityGroup = pcb_3d_body_entity_group;
        }

        public Pcb3dBodyEntityGroup Pcb3dBodyEntityGroup
        {
            get { return _entityGroup; }
        }

        public Pcb3dBody Pcb3dBody
        {
            get => _pcb3dBody;
        }

        public OdTvEntityId EntityId => this._entityId;

        public double AxisLengthRatio => 0.6;

        public bool PreventPenetration => false;

        public double OffsetX
        {
            get { return _pcb3dBody.OffsetX; }
        }

        public double OffsetY
        {
            get { return _pcb3dBody.OffsetY; }
        }

        public double OffsetZ
        {
            get { return _pcb3dBody.OffsetZ; }
        }

        public double RotationX
        {
            get { return _pcb3dBody.RotationX; }
        }

        public double RotationY
        {
            get { return _pcb3dBody.RotationY; }
        }

        public double RotationZ
        {
            get { return _pcb3dBody.RotationZ; }
        }

        /// <summary>
        /// All three offsets are written before the service is notified, so it sees the complete
        /// new position; rotations stay unchanged.
        /// </summary>
        public void DraggerMoved(double x, double y, double z)
        {
            _pcb3dBody.OffsetX = x;
            _pcb3dBody.OffsetY = y;
            _pcb3dBody.OffsetZ = z;

            _draggerService.UpdatePcb3dBodyPosture(Pcb3dBodiesEditedAction.Modified, this);
        }
    }
}
