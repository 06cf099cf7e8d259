using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    /// <summary>
    /// A 3D body placed on the board (a STEP model added to the PCB) and the scene group that shows it.
    /// </summary>
    public class Pcb3dBodyEntityGroup
    {
        private bool _visible = true;

        public Pcb3dBodyEntityGroup(Pcb3dBody pcb_3d_body, OdTvEntityId entity_id)
        {
            Pcb3dBody = pcb_3d_body;
            EntityId = entity_id;
        }

        public Pcb3dBody Pcb3dBody { get; }

        public OdTvEntityId EntityId { get; }

        /// <summary>
        /// Shows or hides the body's scene group.
        /// </summary>
        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible == value)
                    return;
                _visible = value;
                if (EntityId == null || EntityId.IsNull())
                    return;
                using (new MemoryTransactionScope())
                {
                    EntityId.openObjectAsGroup(OdTv_OpenMode.kForWrite)?.setVisibility(new OdTvVisibilityDef(value));
                }
            }
        }
    }
}
