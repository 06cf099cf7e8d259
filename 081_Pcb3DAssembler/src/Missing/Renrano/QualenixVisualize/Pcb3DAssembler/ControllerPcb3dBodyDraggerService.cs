using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;
using Renrano.QualenixKernel.Shared.Helpers;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Pcb3DAssembler.Enums;
using Renrano.QualenixVisualize.Pcb3DAssembler.EventHandler;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    /// <summary>
    /// Adds, removes and moves the 3D bodies (STEP models) placed on a board scene, keeps the board's body list and
    /// the controller's selection list in step and reports each edit through Pcb3dBodiesEdited.
    /// </summary>
    public class ControllerPcb3dBodyDraggerService
    {
        private readonly ISceneController _scene_controller;
        private readonly ControllerSelectionService _selection_service;
        private readonly IList<Pcb3dBody> _board_bodies;

        public ControllerPcb3dBodyDraggerService(ISceneController scene_controller, ControllerSelectionService selection_service, IList<Pcb3dBody> board_bodies)
        {
            _scene_controller = scene_controller;
            _selection_service = selection_service;
            _board_bodies = board_bodies ?? new List<Pcb3dBody>();
        }

        public event Pcb3dBodiesEditedEventHandler Pcb3dBodiesEdited;

        /// <summary>
        /// Imports the STEP file into a new group of the active model; false when the file can't be read or no
        /// scene is built.
        /// </summary>
        public Task<bool> AddPcb3dBodyAsync(string file_path)
        {
            return Task.Run(() => AddPcb3dBody(file_path));
        }

        private bool AddPcb3dBody(string file_path)
        {
            var context = _scene_controller?.QualenixVisualizeContext;
            if (context == null || string.IsNullOrEmpty(file_path))
                return false;

            using var step_context = VisualizeContextFiles.ImportStepFile(file_path);
            if (step_context is null)
                return false;

            var body = new Pcb3dBody
            {
                Name = Path.GetFileNameWithoutExtension(file_path),
                FileName = Path.GetFileName(file_path),
            };

            var entity_id = PlaceBody(context.ActiveModelId, body, step_context);
            _board_bodies.Add(body);
            var entity_group = new Pcb3dBodyEntityGroup(body, entity_id);
            _selection_service.AddPcb3dBodyEntityGroup(entity_group);
            Pcb3dBodiesEdited?.Invoke(this, new Pcb3dBodiesEditedArgs(Pcb3dBodiesEditedAction.Added, new Pcb3dBodyDraggableEntity(this, entity_group)));
            context.UpdateDevice(false);
            return true;
        }

        /// <summary>
        /// Takes the body's group out of the model; a body this scene doesn't hold is left alone.
        /// </summary>
        public void RemovePcb3dBody(Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
        {
            if (pcb_3d_body_entity_group == null)
                return;
            if (!_selection_service.RemovePcb3dBodyEntityGroup(pcb_3d_body_entity_group))
                return;
            _board_bodies.Remove(pcb_3d_body_entity_group.Pcb3dBody);

            var context = _scene_controller?.QualenixVisualizeContext;
            if (context != null && !pcb_3d_body_entity_group.EntityId.IsNull())
            {
                context.SelectionService.RemoveSelect(pcb_3d_body_entity_group.EntityId);
                using (new MemoryTransactionScope())
                {
                    context.ActiveModelId.openObject(OdTv_OpenMode.kForWrite).removeEntity(pcb_3d_body_entity_group.EntityId);
                }
                context.UpdateDevice(false);
            }

            Pcb3dBodiesEdited?.Invoke(this, new Pcb3dBodiesEditedArgs(Pcb3dBodiesEditedAction.Removed, new Pcb3dBodyDraggableEntity(this, pcb_3d_body_entity_group)));
        }

        /// <summary>
        /// Places the body's group from its offsets and rotations and reports the edit.
        /// </summary>
        public void UpdatePcb3dBodyPosture(Pcb3dBodiesEditedAction action, Pcb3dBodyDraggableEntity entity)
        {
            if (entity == null)
                return;

            if (!entity.EntityId.IsNull())
            {
                using (new MemoryTransactionScope())
                {
                    entity.EntityId.openObjectAsGroup(OdTv_OpenMode.kForWrite)?.setModelingMatrix(MakeMatrix(entity.Pcb3dBody));
                }
            }

            Pcb3dBodiesEdited?.Invoke(this, new Pcb3dBodiesEditedArgs(action, entity));
        }
    
        /// <summary>
        /// Imports the body's STEP context into a new group of the model, placed on the board by the body's offsets
        /// and rotations and drawn with its opacity.
        /// </summary>
        internal static OdTvEntityId PlaceBody(OdTvModelId model_id, Pcb3dBody body, QualenixVisualize.Shared.QualenixVisualizeContext step_context)
        {
            using (new MemoryTransactionScope())
            {
                var model = model_id.openObject(OdTv_OpenMode.kForWrite);
                var entity_id = model.appendGroup(body.Name ?? string.Empty);
                var group = entity_id.openObjectAsGroup(OdTv_OpenMode.kForWrite);
                VisualizeImporter.ImportContext(group, step_context, default, body.Opacity);
                group.setModelingMatrix(MakeMatrix(body));
                return entity_id;
            }
        }

        private static QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d MakeMatrix(Pcb3dBody body)
        {
            return TransformHelper.MakeM(body.OffsetX, body.OffsetY, body.OffsetZ, body.RotationX, body.RotationY, body.RotationZ);
        }
    }
}
